/*
 * Builds a Word document from an on-screen report page by driving Word through COM interop. One
 * hidden Word instance lives in WordApp, and most methods act on its active document or its
 * current selection. A typical run is the path constructor, CreateWordFile (new document plus page
 * size through SetPage), initfactor to fix the pixel-to-point scale, then InsertTextBox,
 * InsertPicture, InsertArrowLine and InsertTable to place report controls at scaled positions,
 * then saveFile and Close. The positions of text boxes, pictures, labels and arrow lines are
 * multiplied by factorX and factorY, so initfactor must run first. Rich text is copied as runs of
 * equal font, and grid cells are copied one by one with their fonts, colours and merged ranges.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using System.IO;
using MileRex.Report.Data;
using MileRex.Report.Component;
using System.Drawing;
using Application = Microsoft.Office.Interop.Word.Application;
using Font = System.Drawing.Font;

namespace MileRex.Business
{
    public class Convert2Word
    {
        #region 变量声明
        /// <summary>
        /// Created when the object is constructed, so even the parameterless constructor starts a
        /// Word process. Close quits it and sets this field to null, after which any method that
        /// touches WordApp would throw.
        /// </summary>
        public Microsoft.Office.Interop.Word._Application WordApp = new ApplicationClass();

        /// <summary>
        /// Name and directory parts of the target path, filled by the path constructor.
        /// CreateFileFromDot overwrites both, taking the directory from the template path and the
        /// name from the document path.
        /// </summary>
        public string strwordfilename;
        public string strwordfilepath;
        /// <summary>
        /// Set only by the path constructor and not updated by CreateFileFromDot.
        /// </summary>
        public string strWordFileFullPath;

        public string newfileName;
        /// <summary>
        /// Created only by the path constructor; with the parameterless constructor it stays null.
        /// </summary>
        public   List<string> fileNames;

        public string WordFileName
        {
            get { return strwordfilename; }
        }

        public string WordFilePath
        {
            get { return strwordfilepath; }
        }

        /// <summary>
        /// Passed to Documents.Open both in the ReadOnly position and in the Visible position, so
        /// documents open editable and hidden.
        /// </summary>
        private bool wordvisible = false;
        /// <summary>
        /// Missing.Value tells COM to use Word's default for each optional argument passed by
        /// reference.
        /// </summary>
        private object missing = Missing.Value;
        private object oEndOfDoc = "\\endofdoc ";
        /// <summary>
        /// Set by CreateWordFile, Open and CreateFileFromDot. SetPage, initfactor, InsertTable and
        /// InsertPageBreak(int) use this field, while most other methods use ActiveDocument; the
        /// two are the same object only while this is the active document.
        /// </summary>
        public Microsoft.Office.Interop.Word._Document WordDoc;
        /// <summary>
        /// Scale from control pixels to Word points. Both factors stay 1 until initfactor runs, and
        /// until then pixel values would be used as points unchanged.
        /// </summary>
        private float factorX = 1;
        private float factorY = 1;

        /// <summary>
        /// Supplies the Office version, the language texts and the culture. It is null with the
        /// parameterless constructor, so InsertTextBox, InsertTable and setPageHeaderFooter would
        /// then throw.
        /// </summary>
        FormMain fm;
        #endregion
        /// <summary>
        /// 基础类初始化
        /// </summary>
        public Convert2Word()
        {

        }

        /// <summary>
        /// 携带路径的参数
        /// </summary>
        /// <param name="strfullfilepath">带有路径和文件的全名</param>
        public Convert2Word(string strfullfilepath,FormMain fm)
        {
            this.fm = fm;
            // Keeps the Word window hidden while the document is built.
            WordApp.Visible = false;
            // For a path such as reports\a.doc this gives the name a.doc and the directory
            // reports.
            strwordfilename = System.IO.Path.GetFileName(strfullfilepath);
            strwordfilepath = System.IO.Path.GetDirectoryName(strfullfilepath);
            strWordFileFullPath = strfullfilepath;
            fileNames = new List<string>();
        }


        #region 打开创建相关方法

        /// <summary>
        /// Starts a second Word application separate from WordApp and hands both it and the opened
        /// document back to the caller, who then owns them and must quit that instance.
        /// </summary>
        private void WordOpen(out Application wordApp, out Document wordDoc, string fileName)
        {
            wordApp = new ApplicationClass();
            object paramSourceDocPath = fileName;
            object paramMissing = Missing.Value;
            // wordvisible is false, and the same boxed value serves both the ReadOnly and the
            // Visible arguments below.
            object visible = wordvisible;
            wordApp.Documents.Open(ref paramSourceDocPath, ref paramMissing, ref paramMissing,ref paramMissing, ref paramMissing, ref paramMissing,ref paramMissing, ref paramMissing,ref paramMissing, ref paramMissing,ref paramMissing,ref visible, ref paramMissing,ref paramMissing, ref paramMissing, ref paramMissing);
            // The document returned by this call is the one passed out in wordDoc.
            wordDoc = wordApp.Documents.Open(ref paramSourceDocPath,
                                ref paramMissing,
                                ref visible,
                                ref paramMissing,
                                ref paramMissing, ref paramMissing,
                                ref paramMissing, ref paramMissing,
                                ref paramMissing, ref paramMissing,
                                ref paramMissing,
                                ref visible,
                                ref paramMissing, ref paramMissing,
                                ref paramMissing, ref paramMissing);

        }


        /// <summary>
        /// 打开已经有的文件
        /// </summary>
        /// <param name="strfilepath"></param>
        public void Open(string strfilepath)
        {
            // The path is boxed into an object because the interop Open signature takes every
            // argument by reference.
            object paramSourceDocPath = strfilepath;
            object visible = wordvisible;
            this.WordApp.Documents.Open(ref paramSourceDocPath, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref visible,
                ref missing, ref missing, ref missing, ref missing);
            // WordDoc is set to the document returned here, which becomes the target of SetPage
            // and initfactor.
            WordDoc = this.WordApp.Documents.Open(ref paramSourceDocPath, ref missing, ref visible, ref missing, ref missing, ref missing, ref missing, ref missing,
                                ref missing, ref missing, ref missing, ref visible, ref missing, ref missing, ref missing, ref missing);
        }


        /// <summary>
        /// 创建Word文件
        /// </summary>
        public void CreateWordFile(string strfullfilepath, ReportPageParameter pageParameter)
        {
            // The blank document is added before any path check, so it remains active in WordApp
            // even when the method returns early below.
            WordDoc = WordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            // Marks the Normal template as unchanged so that quitting Word does not prompt to save
            // it.
            WordApp.NormalTemplate.Saved = true;

            // Returns without page setup if the directory does not exist or the extension is not
            // .doc; the comparison is lower-cased, so .DOC is accepted but .docx is not.
            if (!Directory.Exists(Path.GetDirectoryName(strfullfilepath)))
                return;
            else if (Path.GetExtension(strfullfilepath).ToLower().ToString() != ".doc")
                return;
            else
            {
                try
                {
                    // An existing file at the path is deleted now, although this method never
                    // saves; saving is left to saveFile or SaveAs.
                    if (File.Exists(strfullfilepath))
                        System.IO.File.Delete(strfullfilepath);
                    // Page setup is applied to the document added above, which WordDoc now points
                    // to.
                    SetPage(pageParameter);
                }
                catch (System.Exception ex)
                {
                    // Errors are shown to the user and not rethrown, so the caller carries on with
                    // whatever state the document reached.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// 保存文件到指定路径
        /// </summary>
        /// <param name="strfullfilepath"></param>
        public void saveFile(string strfullfilepath)
        {
            try
            {
                object paramFileName = strfullfilepath;
                // Set again before saving so quitting Word later does not ask about the Normal
                // template.
                WordApp.NormalTemplate.Saved = true;
                // Saves the active document under the given name in Word's default format; on
                // failure the full exception text is shown and the method returns normally.
                this.WordApp.ActiveDocument.SaveAs(ref paramFileName, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 根据模板文件创建副本，为世界制订打印使用
        /// </summary>
        /// <param name="strdotpath"></param>
        /// <param name="strdocpath"></param>
        public void CreateFileFromDot(string strdotpath, string strdocpath)
        {
            object paramtemplatePath = strdotpath;
            object paramdocPath = strdocpath;
            // The target document is deleted first, then a new document is built from the
            // template, saved under the target name, and reopened through Open so WordDoc refers
            // to the saved copy.
            if (System.IO.File.Exists(strdocpath))
                System.IO.File.Delete(strdocpath);
            // Passing the template path as the first argument of Documents.Add makes the new
            // document a copy based on that template.
            this.WordApp.Documents.Add(ref paramtemplatePath, ref missing, ref missing, ref missing);
            this.WordApp.ActiveDocument.SaveAs(ref paramdocPath, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            // Open sets WordDoc, so later calls that use WordDoc work on this reopened file.
            Open(strdocpath);
            // The directory comes from the template path, not the document path, so if the two lie
            // in different folders WordFilePath reports the template's folder.
            strwordfilepath = Path.GetDirectoryName(strdotpath);
            strwordfilename = Path.GetFileName(strdocpath);
        }


        #endregion

        #region 更新Bookmark和Table

        /// <summary>
        /// 更新书签
        /// </summary>
        /// <param name="bookmark"></param>
        /// <param name="newText"></param>
        public void UpdateBookmark(Bookmark bookmark, string newText)
        {
            // The range and name are captured before the text is replaced, because replacing a
            // bookmark's whole text in Word removes the bookmark.
            object paramRange = bookmark.Range;
            string paramName = bookmark.Name;
            bookmark.Range.Text = newText;
            // Adds a bookmark of the same name back on the captured range so later lookups by name
            // still find it.
            this.WordApp.ActiveDocument.Bookmarks.Add(paramName, ref paramRange);
            // Each update saves the active document at once, so the document must already have a
            // file name.
            Save();
        }

        /// <summary>
        /// 更新表格内容
        /// </summary>
        /// <param name="tableID"></param>
        /// <param name="lineID"></param>
        /// <param name="columnID"></param>
        /// <param name="context"></param>
        public void UpdateTableContent(int tableID, int lineID, int columnID, string context)
        {
            // Word collections are 1-based: tableID 1 is the first table, and Cell(1, 1) is the
            // top-left cell; 0 or a value past the end makes Word raise an error.
            Table oTable = this.WordApp.ActiveDocument.Tables[tableID];
            oTable.Cell(lineID, columnID).Range.Text = context;
            // Saves after every cell, so many updates in a row each cost a full save.
            Save();
        }

        #endregion

        #region 插入文件相关方法
   
        /// <summary>
        /// 在指定位置插入文本框
        /// </summary>
        /// <param name="control"></param>
        /// <param name="flagunVisiable"></param>
        public void InsertTextBox(ExRichTextBox control, bool flagunVisiable)
        {
            // Left and top are scaled by the factors from initfactor, while width and height go
            // through Word's own PixelsToPoints; the two conversions agree only when initfactor's
            // factor matches Word's pixel-to-point ratio.
            float left = control.Parent.Location.X * factorX;
            float top =  control.Parent.Location.Y * factorY;
            object width = true;
            object height = false;
            float Width = 0;
            float Height = 0;
            Width = WordApp.PixelsToPoints((float)control.Parent.Width, ref width);
            Height = WordApp.PixelsToPoints((float)control.Parent.Height, ref height);
            // The control's RTF is saved here and written back at the end, because the formatting
            // pass below moves its selection one character at a time.
            string rt = control.Rtf;//保存初始化控件中的文本数据，为过后的还原准备
            Microsoft.Office.Interop.Word.Shape shape = this.WordApp.ActiveDocument.Shapes.AddTextbox(Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal, left, top, Width, Height, ref missing);//控制其在word文档中的起始位置以及长，宽
            // setTopLeft also selects the shape and moves it 1 point right and 1 point down from
            // the position just given.
            setTopLeft(shape);
            string ccc = control.Rtf;
            shape.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoTrue;//图形长宽比率锁定
            shape.TextFrame.MarginBottom = 0;
            shape.TextFrame.MarginTop = 0;
            try
            {
                // When the Office version number is above 1, the text is rebuilt run by run
                // through changeTextFomate; otherwise the control's RTF is assigned to the shape
                // directly, and if that assignment throws, the run-by-run path is used instead.
                if ((int)fm.dfm.officeVersion.iVersion > 1)//2007或者2003版
                    changeTextFomate(shape, control);//调用改变文本格式的方法
                else//2000版本
                    shape.RTF = ccc;
            }
            catch
            {
                changeTextFomate(shape, control);//调用改变文本格式的方法
            }

            // flagunVisiable true hides the text box border in Word; false keeps Word's default
            // border line.
            if (flagunVisiable)//flagunVisiable表示该文本框无边框，这里是设置word中文本框的无边框状态
                shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Leaves the text box's text selected in Word, so the Word selection afterwards is
            // inside this shape.
            shape.TextFrame.TextRange.Select();
            control.Rtf = rt;
        }
        /// <summary>
        /// 文本格式设置的测试方法
        /// </summary>
        public void textFormate()
        {
           
        }

        /// <summary>
        /// Shrinks every character's font in the control to 0.75 of its size, one character at a
        /// time, and returns the RTF captured before the change so the caller can restore it. For
        /// example, a 12 pt character becomes 9 pt and a 10 pt one 7.5 pt, while family and style
        /// are kept.
        /// </summary>
        public string changeText(ExRichTextBox control)
        {
            // 保存当前控件中插入点的位置，为以后还原准备
            int eStart = control.SelectionStart;
            // eStart and eLength are read here, but the loop leaves the selection on the last
            // character.
            int eLength = control.SelectionLength;
            string rt = control.Rtf;
            // 保存当前控件中要写入的字符个数倍数
            float ts = 0.75F;
            // An empty control skips the loop and returns its RTF untouched.
            for (int j = 0; j < control.Text.Length; j++)
            {
                //修改第j个到第j个字符格式是字号大小的0.75倍（这其中还包括字号的名称和字体样式的选择）
                control.Select(j, 1);
                control.SelectionFont = new Font(control.SelectionFont.FontFamily, control.SelectionFont.Size * ts, control.SelectionFont.Style);
            }
            return rt;
        }

        //改变文本格式
        public void changeTextFomate(Microsoft.Office.Interop.Word.Shape shape, ExRichTextBox control)
        {
            //在这之前有些参数已经默认为了从改变后的控件中读到合适的控件高度和宽度，那么下面要将shape中的文本输出到word控件
            try
            {
                // Plain text only is copied first; fonts and alignment are then applied to the
                // matching character ranges in Word, which relies on the shape text matching
                // control.Text position for position.
                shape.TextFrame.TextRange.Text = control.Text;//将控件中的信息写进shape
                //下面三条语句逐步都是设置控件字符之间的空隙，有点与在word文档中设置文本框不同的是这里通过代码是取不到某一字符后面
                //所有字符串，这就必须要设置边缘之间的距离为0，就相当于所设置默认的东西都是0，，这是必须地
                Microsoft.Office.Interop.Word.Range range = shape.TextFrame.TextRange;

                // With all four inner margins at zero, the text sits flush with the box edges, as
                // it does in the form control.
                shape.TextFrame.MarginLeft = 0;
                shape.TextFrame.MarginRight = 0;
                shape.TextFrame.MarginTop = 0;
                shape.TextFrame.MarginBottom = 0;

                // lastFont is the font of the run being collected; a new run begins where
                // checkFontState reports a change.
                Font lastFont=null;//缓存上一个字符的Font
                Font tempFont=null;//当前迭代的字符的Font
                string srt="";//缓存迭代后的字符串
                // nstart is where the current run begins in the text, and nlenth is how many
                // characters it holds so far.
                int nstart = 0;//缓存字符串开始的位置
                int nlenth = 0;//缓存字符串的长度
                // The loop runs one step past the last character so that i == Length flushes the
                // final run. For "abCD" with ab at 10 pt and CD at 12 pt: i=2 flushes range 0..2
                // at 10 pt, nstart becomes 2, and i=4 flushes range 2..4 at 12 pt.
                for (int i = 0; i <= control.Text.Length; i++)
                {
                    control.Select(i, 1);//迭代第i个字符
                    // Mono's RichTextBox throws for a selection at a line's end; the line break
                    // there keeps the font of the text before it.
                    try { tempFont = control.SelectionFont; } catch (NullReferenceException) { tempFont = lastFont; }
                    bool bIsSameFont = false;
                    // A null font (mixed fonts in the selection, or no earlier font to fall back
                    // on) skips the character entirely, so it is neither counted in the run nor
                    // flushed.
                    if (tempFont != null)
                    {
                        bIsSameFont = checkFontState(lastFont, tempFont);//比较当前字符与上一字符的Font是否相同
                        // The first character only seeds lastFont; checkFontState returned true
                        // for it because lastFont was still null.
                        if (lastFont == null)
                            lastFont = tempFont;
                        if (!bIsSameFont || i == control.Text.Length)//如果两者的字体不同，则转换当前字符串
                        {
                            // SetRange takes start and end positions, so the run covers nstart up
                            // to but not including nstart + nlenth.
                            range.SetRange(nstart, nstart + nlenth);
                            range.Select();
                            // srt holds the run's text only to measure how far nstart must
                            // advance.
                            srt = control.Text.Substring(nstart, nlenth);
                            float size = lastFont.Size;
                            range.Font.Size = size;
                            range.Font.Name = lastFont.FontFamily.Name;//设置Word中字体名称
                            // Alignment is read from the control's current selection, which at
                            // this point is character i, the first character after the run being
                            // flushed.
                            switch (control.SelectionAlignment)
                            {
                                case System.Windows.Forms.HorizontalAlignment.Left:
                                    range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                                    break;
                                case System.Windows.Forms.HorizontalAlignment.Right:
                                      range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                                    break;
                                case System.Windows.Forms.HorizontalAlignment.Center:
                                     range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                                    break;
                                default:
                                    break;
                            }
                            if (lastFont.Italic)//设置Word中斜体
                                range.Italic = 2;
                            if (lastFont.Underline)
                                range.Underline = WdUnderline.wdUnderlineThick;
                            if (lastFont.Bold)
                                range.Bold = 1;
                            // The character that ended the run starts the next one: nlenth is
                            // reset to 0 and then counted to 1 just below.
                            lastFont = tempFont;
                            nstart += srt.Length;
                            nlenth = 0;
                        }
                        nlenth++;
                    }
                  
                }

                // Clears the control's selection so it no longer highlights the last character
                // visited.
                control.Select(0, 0);

                // Runs after the font pass so that the 50 percent scaling of spaces is not
                // overwritten by the run formatting.
                changeSpaceW(range,control);

            }
            catch (Exception ex)
            {
                // Any failure shows the full exception and leaves the shape partly formatted; the
                // caller's later steps still run.
                MessageBox.Show(ex.ToString());
            }
        }

        //改变文本格式
        public void changeTextFomate1(Microsoft.Office.Interop.Word.Shape shape, ExRichTextBox control)
        {
            //在这之前有些参数已经默认为了从改变后的控件中读到合适的控件高度和宽度，那么下面要将shape中的文本输出到word控件
            try
            {
                // A variant of changeTextFomate that walks the characters and flushes a run from
                // nstart up to and including the character where the font changes or the text
                // ends.
                shape.TextFrame.TextRange.Text = control.Text;//将控件中的信息写进shape
                //下面三条语句逐步都是设置控件字符之间的空隙，有点与在word文档中设置文本框不同的是这里通过代码是取不到某一字符后面
                //所有字符串，这就必须要设置边缘之间的距离为0，就相当于所设置默认的东西都是0，，这是必须地
                Microsoft.Office.Interop.Word.Range range = shape.TextFrame.TextRange;

                shape.TextFrame.MarginLeft = 0;
                shape.TextFrame.MarginRight = 0;
                shape.TextFrame.MarginTop = 0;
                shape.TextFrame.MarginBottom = 0;

                Font lastFont = null;//缓存上一个字符的Font
                Font tempFont = null;//当前迭代的字符的Font
                string srt = "";//缓存迭代后的字符串
                int nstart = 0;//缓存字符串开始的位置

                string ch;
                // The loop stops at the last character, and the i == Length - 1 test below flushes
                // whatever run is still open.
                for (int i = 0; i < control.Text.Length; i++)
                {
                    control.Select(i, 1);//迭代第i个字符
                    ch = control.Text.Substring(i, 1);
                    tempFont = control.SelectionFont;
                    // Unlike changeTextFomate, SelectionFont is read without a guard, so a null
                    // font throws inside checkFontState and ends in the message box.
                    bool bIsSameFont = checkFontState(lastFont, tempFont);//比较当前字符与上一字符的Font是否相同
                    if (lastFont == null)
                        lastFont = tempFont;
                    if (!bIsSameFont || i == control.Text.Length - 1)//如果两者的字体不同，则转换当前字符串
                    {
                        // Word Range.SetRange takes start and end character positions.
                        range.SetRange(nstart, i + 1);
                        range.Select();
                        // The run's length here is i + 1 - nstart; for a change at i = 4 with
                        // nstart = 2, the substring has 3 characters and nstart advances to 5.
                        srt = control.Text.Substring(nstart, i + 1 - nstart);
                        float size = lastFont.Size;
                        range.Font.Size = size;
                        range.Font.Name = lastFont.FontFamily.Name;//设置Word中字体名称
                        switch (control.SelectionAlignment)
                        {
                            case System.Windows.Forms.HorizontalAlignment.Left:
                                range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                                break;
                            case System.Windows.Forms.HorizontalAlignment.Right:
                                range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                                break;
                            case System.Windows.Forms.HorizontalAlignment.Center:
                                range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                                break;
                            default:
                                break;
                        }
                        if (lastFont.Italic)//设置Word中斜体
                            range.Italic = 2;
                        if (lastFont.Underline)
                            range.Underline = WdUnderline.wdUnderlineThick;
                        if (lastFont.Bold)
                            range.Bold = 1;

                        lastFont = tempFont;
                        nstart += srt.Length;

                    }
                }

                // Clears the control's selection after the pass.
                control.Select(0, 0);

                // Halves the width of spaces after the run formatting is done, as in
                // changeTextFomate.
                changeSpaceW(range, control);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Sets Word's horizontal scaling to 50 percent on each space character of control.Text, so
        /// spaces in the shape take half their normal width. A space at index 3 maps to Word range
        /// 3..4, which holds only while the range's text lines up with control.Text.
        /// </summary>
        public void changeSpaceW(Microsoft.Office.Interop.Word.Range range, ExRichTextBox control)
        {
            string ch= "";
            for (int i = 0; i < control.Text.Length; i++)
            {
                ch = control.Text.Substring(i, 1);
                // A one-character substring is never empty, so this test always passes; the space
                // test below selects the characters that are changed.
                if (ch != "")
                {
                    if (ch == " ")
                    {
                        range.SetRange(i, i + 1);
                        range.Select();
                        if (ch[0] == ' ')
                        {
                            //设置字符间空格
                            range.Font.Scaling = 50;
                        }
                    }
                }  
            }
           
        }

        /// <summary>
        /// Returns true when there is no previous font, so the first character always joins the
        /// first run. Otherwise fonts match only if family name, size and style flags are all
        /// equal; colour is not compared, so two runs that differ only in colour merge.
        /// </summary>
        public bool checkFontState(Font fontLast, Font fontNew)
        {
            if (fontLast == null) return true;
            if (fontLast.FontFamily.Name != fontNew.FontFamily.Name) return false;
            // Size is compared exactly as a float, so 10 and 10.5 count as different runs.
            if (fontLast.Size != fontNew.Size) return false;
            if (fontLast.Style != fontNew.Style) return false;
            return true;
        }

        /// <summary>
        /// Formats the shape one character at a time instead of by runs: each character gets its
        /// own Word range with size, font name, alignment and style, and spaces are scaled to 50
        /// percent as well. This is one COM round trip per attribute per character, so it grows
        /// linearly with text length.
        /// </summary>
        public void changeTextFomate3(Microsoft.Office.Interop.Word.Shape shape, ExRichTextBox control)
        {
            //在这之前有些参数已经默认为了从改变后的控件中读到合适的控件高度和宽度，那么下面要将shape中的文本输出到word控件
            try
            {
                shape.TextFrame.TextRange.Text = control.Text;//将控件中的信息写进shape
                //下面三条语句逐步都是设置控件字符之间的空隙，有点与在word文档中设置文本框不同的是这里通过代码是取不到某一字符后面
                //所有字符串，这就必须要设置边缘之间的距离为0，就相当于所设置默认的东西都是0，，这是必须地

                shape.TextFrame.MarginLeft = 0;
                shape.TextFrame.MarginRight = 0;
                shape.TextFrame.MarginTop = 0;
                shape.TextFrame.MarginBottom = 0;

                string ch="";
                for (int i = 0; i < control.Text.Length; i++)
                {
                    control.Select(i, 1);//迭代第i个字符
                    ch = control.Text.Substring(i, 1);

                    // A fresh range object is taken on every pass because SetRange changes the
                    // range it is called on.
                    Microsoft.Office.Interop.Word.Range range = shape.TextFrame.TextRange;
                    range.SetRange(i, i + 1);
                    range.Select();
                    float size = control.SelectionFont.Size;
                    range.Font.Size = size;
                    // Scaling is applied before the font name is set for the same character.
                    if (ch != "")
                        if (ch[0] == ' ')
                        {
                            //设置字符间空格
                            range.Font.Scaling = 50;
                        }
                    range.Font.Name = control.SelectionFont.FontFamily.Name;//设置Word中字体名称
                    switch (control.SelectionAlignment)
                    {
                        case System.Windows.Forms.HorizontalAlignment.Left:
                            range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                            break;
                        case System.Windows.Forms.HorizontalAlignment.Right:
                            range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                            break;
                        case System.Windows.Forms.HorizontalAlignment.Center:
                            range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                            break;
                    }
                    if (control.SelectionFont.Italic)//设置Word中斜体
                        range.Italic = 2;
                    if (control.SelectionFont.Underline)
                        range.Underline = WdUnderline.wdUnderlineThick;
                    if (control.SelectionFont.Bold)
                        range.Bold = 1;

                }

                // Clears the control's selection when the pass is done.
                control.Select(0, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 在指定位置插入图片
        /// </summary>
        /// <param name="picPath"></param>
        /// <param name="leftPosition"></param>
        /// <param name="topPosition"></param>
        /// <param name="picWidth"></param>
        /// <param name="picHeight"></param>
        public void InsertPicture1(string picPath, int leftPosition, int topPosition, int picWidth, int picHeight)
        {
            // A missing file is skipped silently with no shape added.
            if (!System.IO.File.Exists(picPath))
                return;
            // All four values are scaled, so positions and sizes in pixels become points once
            // initfactor has run; for example 200 px with a factor of 0.75 gives 150 pt.
            object left = leftPosition * factorX;
            object top = topPosition * factorY;
            object width = picWidth * factorX;
            object height = picHeight * factorY;
            // LinkToFile false and SaveWithDocument true embed the image in the document instead
            // of linking to the file on disk.
            object lockaspectratio = false;
            object save = true;
            Microsoft.Office.Interop.Word.Shape pic = null;
            Microsoft.Office.Interop.Word.Document doc = WordApp.ActiveDocument;
            // The picture is added once to the document's shapes at the scaled position.
            pic = doc.Shapes.AddPicture(picPath, ref lockaspectratio, ref save, ref left, ref top, ref width, ref height, ref missing);
            // Nudges the picture 1 point right and down, as for every shape placed here.
            setTopLeft(pic);
            try
            {
                // The source image file is deleted once embedded, so callers must pass a file they
                // no longer need, such as a temporary export; a failed delete is ignored.
                FileInfo fi = new FileInfo(picPath);
                fi.Delete();
            }
            catch
            {}
 
        }

        /// <summary>
        /// 在指定位置插入图片
        /// </summary>
        /// <param name="picPath"></param>
        /// <param name="leftPosition"></param>
        /// <param name="topPosition"></param>
        /// <param name="picWidth"></param>
        /// <param name="picHeight"></param>
        public void InsertPicture(string picPath, int leftPosition, int topPosition, int picWidth, int picHeight)
        {
            // Returns without adding anything when the image file does not exist.
            if (!System.IO.File.Exists(picPath))
                return;

            // Scales pixel position and size into points using the factors from initfactor.
            object left = leftPosition * factorX;
            object top = topPosition * factorY;
            object width = picWidth * factorX;
            object height = picHeight * factorY;
            object lockaspectratio = false;
            object save = true;
            // Embeds the image into the active document rather than linking to the file, so
            // deleting the file below does not affect the document.
            Microsoft.Office.Interop.Word.Shape pic = this.WordApp.ActiveDocument.Shapes.AddPicture(picPath, ref lockaspectratio, ref save, ref left, ref top, ref width, ref height, ref missing);

            setTopLeft(pic);
            try
            {
                // Deletes the image file after it has been embedded; errors from the delete are
                // swallowed, leaving the file on disk.
                FileInfo fi = new FileInfo(picPath);
                fi.Delete();
            }
            catch
            { }
        }

        /// <summary>
        /// Selects the shape and moves it 1 point to the right and 1 point down. Every text box,
        /// picture and label placed by this class passes through here, so each ends up offset by
        /// that amount from its computed position, and the Word selection is left on the shape.
        /// </summary>
        public  void setTopLeft(Shape shape)
        {
            shape.Select(ref missing);
            shape.IncrementLeft(1);
            shape.IncrementTop(1);
        }

        /// <summary>
        /// 在指定位置插入图片
        /// </summary>
        /// <param name="picPath"></param>
        /// <param name="location"></param>
        /// <param name="size"></param>
        public void InsertPicture(string picPath, System.Drawing.Point location, System.Drawing.Size size)
        {
            // Unpacks the point and size and uses the integer overload, so the same scaling and
            // file deletion apply.
            InsertPicture(picPath, location.X, location.Y, size.Width, size.Height);
        }

        /// <summary>
        /// 插入透明label准备内容
        /// </summary>
        /// <param name="leftPosition"></param>
        /// <param name="topPosition"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public Microsoft.Office.Interop.Word.Shape InsertLable(float leftPosition, float topPosition, float width, float height)
        {
            // Adds a borderless label whose coordinates are already in points; callers must scale
            // them first, as InsertTable does.
            Microsoft.Office.Interop.Word.Shape shape;
            shape = this.WordApp.ActiveDocument.Shapes.AddLabel(Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal, leftPosition, topPosition, width, height, ref missing);
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // setTopLeft leaves the label selected, and InsertTable then builds its table from the
            // current selection's range.
            setTopLeft(shape);
            shape.TextFrame.MarginBottom = 0;
            shape.TextFrame.MarginTop = 0;
            shape.TextFrame.MarginLeft = 0;
            shape.TextFrame.MarginRight = 0;
            // AutoSize 0 stops Word from resizing the label to its text, so the width and height
            // set below hold.
            shape.TextFrame.AutoSize = 0;
            // Unlocking the aspect ratio lets height and width be set independently; with it
            // locked, setting one would rescale the other.
            shape.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoFalse;//设置图像比例

            shape.Height = height;
            shape.Width = width;

            return shape;
        }

        /// <summary>
        /// Looks up a per-cell background colour in the grid's style dictionary under a key of the
        /// form "row--column", for example "3--5" for row 3, column 5. If the dictionary is null or
        /// has no entry for that cell, the grid's default background colour is returned.
        /// </summary>
        public Color SetCellStyleBackColor(int RowIndex, int ColumnIndex,Com_ReportDataGridView dgv)
        {
            if (dgv.dataGridView.CellStyle_dic == null)
                return dgv.DefaultCellStyle.BackColor;
            string key = string.Format("{0}--{1}", RowIndex, ColumnIndex);
            if (dgv.dataGridView.CellStyle_dic.ContainsKey(key))
            {
                ComReportDataGridViewCellStyle temp = dgv.dataGridView.CellStyle_dic[key];
                return temp.cellBackColor;
            }
            else
                return dgv.DefaultCellStyle.BackColor;
        }

        /// <summary>
        /// Returns a new list ordered by topCol descending, with ties kept in ascending leftRow
        /// order, and leaves the source list untouched. For entries (leftRow 4, topCol 1), (leftRow
        /// 2, topCol 1), (leftRow 0, topCol 3), the first pass gives rows 0, 2, 4 and the second
        /// pass gives (0,3), then (2,1), then (4,1).
        /// </summary>
        public List<dgvMergeData> SortdgvMergeDataByColumnIndex(List<dgvMergeData> sourceDataList)
        {
            List<dgvMergeData> listData = new List<dgvMergeData>();
            List<dgvMergeData> tempData = new List<dgvMergeData>();
            List<dgvMergeData> orignalData = new List<dgvMergeData>();
            // The entries are copied into a working list so the selection passes below can remove
            // from it without changing the caller's list.
            dgvMergeData[] dts = new dgvMergeData[sourceDataList.Count];
            sourceDataList.CopyTo(dts,0);
            for (int i = 0; i < dts.Length; i++)
            {
                orignalData.Add(dts[i]);
            }
            // Selection sort by smallest leftRow; the strict < keeps the earlier entry on a tie,
            // so equal rows keep their input order.
            for (int i = 0; i < sourceDataList.Count; i++)
            {
                dgvMergeData dmd = orignalData[0];
                for (int j = 0; j < orignalData.Count; j++)
                {
                    if (orignalData[j].leftRow < dmd.leftRow)
                        dmd = orignalData[j];
                }
                orignalData.Remove(dmd);
                tempData.Add(dmd);
            }

            // Second selection sort by largest topCol over the row-ordered list; the strict >
            // again keeps earlier entries first on ties, which preserves leftRow order among equal
            // columns.
            for (int i = 0; i < sourceDataList.Count; i++)
            {
                dgvMergeData dmd = tempData[0];
                for (int j = 0; j < tempData.Count; j++)
                {
                    if (tempData[j].topCol > dmd.topCol)
                        dmd = tempData[j];
                }
                tempData.Remove(dmd);
                listData.Add(dmd);
            }

            return listData;
        }

        /// <summary>
        /// 根据参数　argDic的可键值查询存在否
        /// 存在　则取出 替换  
        /// 不存在　则添加一个新 dictionary
        /// </summary>
        /// <param name="argDic">　哈希表</param>
        /// <param name="argSRow">传入值键</param>
        /// <param name="argMergeColCount">　根据键挂钩的修改值</param>
        /// <returns>始终为0</returns>
        public int ColCountDictInMergeRow(Dictionary<int, int> argDic, int argSRow, int argMergeColCount)
        {
            // Adds argMergeColCount to the running total stored for row argSRow, creating the
            // entry with that value if the key is new. For example, calling with row 3 and 2, then
            // row 3 and 1, leaves 3 stored for row 3. The return value is 0 in every case, so
            // callers that subtract it keep their column index unchanged.
            int iMergeCol = 0;
            int mColCount = 0;
            if (!argDic.ContainsKey(argSRow))
            {
                argDic.Add(argSRow, argMergeColCount);
                iMergeCol = 0;
            }
            else
            {
                iMergeCol = argDic[argSRow];
                mColCount = iMergeCol + argMergeColCount;
                argDic[argSRow] = mColCount;
            }
            return 0;
        }
        /// <summary>
        /// Checks whether the merges in the list, taken together over overlapping rows, span every
        /// grid column. For each entry it adds the column widths of later entries whose row ranges
        /// overlap, narrowing the shared row range each time. When the total equals the grid's
        /// column count, the last list entry is removed, iMergeRCount is set to the height of the
        /// shared range minus one, and true is returned.
        /// </summary>
        public bool HappenMergeInMD(List<dgvMergeData> argMD_List, DataGridView dgv, ref int iMergeRCount)
        {
            bool mergeHappens = false;
            for (int i = 0; i < argMD_List.Count; i++)
            {
                int tempMergeColCount = 0;
                dgvMergeData tempMD = argMD_List[i];
                // Column width of a merge, inclusive: topCol 1 to bottomCol 3 is 3 columns.
                tempMergeColCount = tempMD.bottomCol - tempMD.topCol + 1;
                int iLeftRow = tempMD.leftRow;
                int iRightRow = tempMD.rightRow;
                for (int j = i + 1; j < argMD_List.Count; j++)
                {
                    dgvMergeData tempMD2 = argMD_List[j];
                    // Two row ranges overlap when each starts no later than the other ends; the
                    // kept range becomes their intersection.
                    if (iLeftRow <= tempMD2.rightRow && iRightRow >= tempMD2.leftRow)
                    {
                        iLeftRow = iLeftRow > tempMD2.leftRow ? iLeftRow : tempMD2.leftRow;
                        iRightRow = iRightRow < tempMD2.rightRow ? iRightRow : tempMD2.rightRow;
                        int tempCol = tempMD2.bottomCol - tempMD2.topCol + 1;
                        tempMergeColCount += tempCol;
                    }
                    // The check sits inside the inner loop, so a list with a single entry never
                    // reports a full-width merge. For a 4-column grid with A (columns 0-1, rows
                    // 2-4) and B (columns 2-3, rows 3-5), A contributes 2, B overlaps on rows 3-4
                    // and adds 2, giving 4, and iMergeRCount becomes 1.
                    if (tempMergeColCount == dgv.Columns.Count)
                    {
                        mergeHappens = true;
                        // Removes the entry the caller appended just before this call, so each
                        // call leaves the list as it was apart from that removal.
                        argMD_List.RemoveAt(argMD_List.Count - 1);
                        iMergeRCount = iRightRow - iLeftRow;
                        return mergeHappens;
                    }
                }
            }
            return mergeHappens;
        }
        //向word文档中插入抄表数据
        public void InsertTable(Com_ReportDataGridView gridView, FormProgress fProgress)
        {
            // Copies a report grid into a Word table placed where the grid sits on the form. Every
            // cell's value, font, alignment and background is written first; then merged regions
            // from dgvMD_list are merged in Word and filled with their own content and style.
            // Progress is reported once per row.
            Microsoft.Office.Interop.Word.Table wordTable;
            int rowPos = 0;
            int columnPos = 0;
            int wordRow = 1;
            int wordColumn = 1;
            // Despite the names, columnCount holds the grid's row count and rowsCount its column
            // count, and Tables.Add below takes them in that order as rows and columns, so the
            // Word table matches the grid's shape.
            int columnCount = gridView.Rows.Count;
            int rowsCount = gridView.Columns.Count;

            // The grid's parent position and size, scaled to points, give the label that anchors
            // the table; the height uses factorX, which equals factorY once initfactor has run.
            Point p = gridView.Parent.Location;
            float width = gridView.Parent.Location.X * factorX;
            float height = gridView.Parent.Location.Y * factorY;
            float labelWidth = gridView.Parent.Width * factorX;
            float labelHeight = gridView.Parent.Height * factorX;
            InsertLable(width, height, labelWidth, labelHeight);
            //在word中插入表格
            Microsoft.Office.Interop.Word.Range wordRange = WordApp.Selection.Range;
            wordRange.Select();
            
            object oAutoFitBehavior = WdAutoFitBehavior.wdAutoFitWindow;
            // The table is first fitted to the window, after which each column width is set
            // explicitly from the grid.
            wordTable = this.WordDoc.Tables.Add(wordRange, columnCount, rowsCount, ref missing, ref oAutoFitBehavior);
            int c = 11;
            int width2 = 0;
            foreach (DataGridViewColumn Column in gridView.Columns)//设置宽度
            {
                wordTable.Cell(1, wordColumn).Range.InsertAfter("");
                // Column widths are scaled to points and never go below 11; for example a 12 px
                // column at factor 0.75 gives 9, which is raised to 11.
                c = Convert.ToInt32((float)Column.Width * factorX);
                wordTable.Columns[wordColumn].Width = c > 11 ? c : 11;
                wordColumn++;
            }
            wordColumn = 1;
            
            // Row height is taken from the first grid row only and applied to every Word row, so
            // the grid must have at least one row or Rows[0] throws.
            width2 = Convert.ToInt32((float)gridView.Rows[rowPos].Height * factorY);
            foreach (DataGridViewRow gridRow in gridView.Rows)//确定行和列
            {
                foreach (DataGridViewColumn Column in gridView.Columns)
                {
                    // Grid indices are 0-based and Word's are 1-based, which is why columnPos and
                    // rowPos run one behind wordColumn and wordRow.
                    if (gridView[columnPos, rowPos].Value != null)
                        wordTable.Cell(wordRow, wordColumn).Range.InsertAfter(gridView[columnPos, rowPos].Value.ToString());
                    // A cell with no font of its own falls back to the grid's default cell font.
                    Font f = gridView[columnPos, rowPos].Style.Font;
                    if (f == null)
                        f = gridView.DefaultCellStyle.Font;

                    wordTable.Cell(wordRow, wordColumn).Range.Font.Size = (float)f.Size;
                    wordTable.Cell(wordRow, wordColumn).Range.Font.Name = f.Name;
                    // Bold, underline and italic are set only for cells that hold a value; empty
                    // cells keep Word's defaults.
                    if (gridView[columnPos, rowPos].Value != null)
                    {
                        wordTable.Cell(wordRow, wordColumn).Range.Font.Bold = f.Bold ? 1 : 0;
                        wordTable.Cell(wordRow, wordColumn).Range.Font.Underline = f.Underline ? WdUnderline.wdUnderlineSingle : WdUnderline.wdUnderlineNone;
                        wordTable.Cell(wordRow, wordColumn).Range.Font.Italic = f.Italic ? 1 : 0;
                    }
                    // Only the three Middle alignments are mapped; every other grid alignment
                    // becomes left aligned in Word.
                    switch (gridView[columnPos, rowPos].Style.Alignment)
                    {
                        case DataGridViewContentAlignment.MiddleCenter:
                            wordTable.Cell(wordRow, wordColumn).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                            break;
                        case DataGridViewContentAlignment.MiddleRight:
                            wordTable.Cell(wordRow, wordColumn).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                            break;
                        case DataGridViewContentAlignment.MiddleLeft:
                            wordTable.Cell(wordRow, wordColumn).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                            break;
                        default:
                            wordTable.Cell(wordRow, wordColumn).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                            break;
                    }
                    //设置背景色
                    wordTable.Cell(wordRow, wordColumn).Range.Shading.BackgroundPatternColor = (WdColor)ColorTranslator.ToWin32(SetCellStyleBackColor(rowPos,columnPos,gridView));
                    
                    // Vertical alignment and height rule are set through the Word selection, so
                    // each cell is selected in turn.
                    wordTable.Cell(wordRow, wordColumn).Select();
                    this.WordApp.Selection.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    this.WordApp.Selection.Cells.HeightRule = WdRowHeightRule.wdRowHeightExactly;
                    columnPos++;
                    wordColumn++;
                }
                // Applies the fixed height computed from the first row; with the exact height rule
                // set above, Word keeps the row at this height whatever its content.
                wordTable.Rows[wordRow].Height = width2;
                rowPos++;
                columnPos = 0;
                wordRow++;
                wordColumn = 1;
                fProgress.upDataBarClewText(fm.languageFun.GetCodeText("C060") + fm.languageFun.GetCodeText("Row") + rowPos.ToString(),1);
            }
            // addRCount counts Word rows that earlier merges have taken away, and it is subtracted
            // from the row numbers of later merges.
            int addRCount = 0;
            List<dgvMergeData> mDGV_List = new List<dgvMergeData>();
            // Maps a Word row number to the total column span merged in that row so far.
            Dictionary<int, int> dic = new Dictionary<int, int>();
            //判断是否进入合并操作

            if (gridView.dgvMD_list.Count > 0)//ｙ　dgvMD_list list集合
            {
                //1 2 3 4 5 6 7对应单元格 8 9两个总的行合计 
                //(col)1 2 3 13 14 15 16
                //左右为1 15同行
                //(2,13),(3,14),(4,15),(5,16),(6,15)  合并
                
                //两种Case
                //case1 把(2,13) 放成(1,15)
                //case2 分成 (2,13),(3,14),(4,15),(5,16),(6,13),(6,14),(6,15),(6,16)

                //(col)1 2 3 13 14 15 16 
                //1(2,13)
                //2(3,14)
                //3(4,15)
                //4(5,16)
                //5(6,16)
                //6(14,16)

                List<dgvMergeData> listMD = SortdgvMergeDataByColumnIndex(gridView.dgvMD_list);
                // Merges run in the order from SortdgvMergeDataByColumnIndex: rightmost starting
                // column first, then top row first.
                foreach (dgvMergeData tempMD in listMD)
                {
                    // Grid coordinates become 1-based Word coordinates. A merge over grid rows 2-4
                    // and columns 1-3 becomes Word rows 3-5 and columns 2-4.
                    int wsRow = tempMD.leftRow + 1;
                    int wsCol = tempMD.topCol + 1;
                    int weRow = tempMD.rightRow + 1;
                    int weCol = tempMD.bottomCol + 1;


                    int wsRow1 = wsRow;//用于被WORD的合并函数
                    int weRow1 = weRow;//用于被WORD的合并函数
                    bool coversAllColumns = false;

                    // Makes sure the starting row has an entry in the dictionary; adding 0 leaves
                    // an existing total unchanged.
                    ColCountDictInMergeRow(dic, wsRow1 - addRCount, 0);//保持字典哈希表一直有根据相关键的值
                    int wsCol1 = wsCol;
                    int weCol1 = weCol;
                    // For a merge wider than one column, each of its rows is merged horizontally
                    // first. In the example, Word rows 3, 4 and 5 each have columns 2 to 4 merged.
                    for (int k = wsRow; k <= weRow; k++)
                    {
                        if (wsCol < weCol)
                        {
                            //case 1
                            wsRow1 = k - addRCount;//只用于合并　不新建
                            // Records the merged width for this row; the returned 0 leaves the
                            // Word column indices equal to the grid-derived ones.
                            int addCol = ColCountDictInMergeRow(dic, wsRow1, weCol - wsCol);
                            weCol1 = weCol - addCol;//计算出真是的cell的角标值 ----长度
                            wsCol1 = wsCol - addCol;//计算出真是的cell的角标值 ----起始位置
                            wordTable.Cell(wsRow1, wsCol1).Merge(wordTable.Cell(wsRow1, weCol1));
                        }
                    }
                    // Only merges taller than one row get a vertical merge, down the first column
                    // of the block; in the example, cell (3, 2) is merged with cell (5, 2).
                    if (wsRow < weRow)
                    {
                        wsRow1 = wsRow - addRCount;
                        weRow1 = weRow - addRCount;
                        wsCol1 = wsCol1-ColCountDictInMergeRow(dic, wsRow1, 0);
                        //横向合并前　计算合并行之前的单行合并的量　　完成起始列的修改 也可以用于纵向合并
                        wordTable.Cell(wsRow1, wsCol1).Merge(wordTable.Cell(weRow1, wsCol1));

                        // A merge spanning the full grid width adds its extra rows straight to
                        // addRCount. Otherwise it is added to mDGV_List and tested with
                        // HappenMergeInMD, which adds the overlapping height when the listed
                        // merges cover every column together.
                        if (tempMD.topCol == 0 && tempMD.bottomCol == gridView.Columns.Count - 1)
                        {
                            coversAllColumns = true;
                        }
                        else
                        {
                            int iMergeRCount = 0;
                            mDGV_List.Add(tempMD);//ａｄｄ进去后ｌｉｓｔ会多增一个用于ｈａｐｐ....调用后移除
                            HappenMergeInMD(mDGV_List, gridView, ref iMergeRCount);
                            addRCount += iMergeRCount;//发生在ＭERGE下方的ＭＥＲＧＥ且把下方ＭＥＲＧＥ影响　将下延补偿
                        }
                        if (coversAllColumns)
                        {
                            // For a full-width merge over Word rows 3 to 5, addRCount grows by 2,
                            // so later merges are placed 2 rows higher.
                            addRCount += weRow - wsRow;//发生在ＭERGE下方的ＭＥＲＧＥ且把下方ＭＥＲＧＥ影响　将下延补偿
                        }
                    }
                    // Content and style go into the top-left cell of the merged block, replacing
                    // any value written there in the first pass.
                    wordTable.Cell(wsRow1, wsCol1).Range.Text = tempMD.strMergeContent;
                    Font tempFont = tempMD.font;
                    // The merge's own background colour overrides the per-cell colour set in the
                    // first pass.
                    wordTable.Cell(wsRow1, wsCol1).Range.Shading.BackgroundPatternColor = (WdColor)ColorTranslator.ToWin32(tempMD.cellBackColor);
                    wordTable.Cell(wsRow1, wsCol1).Range.Font.Size = (float)tempFont.Size;
                    wordTable.Cell(wsRow1, wsCol1).Range.Font.Name = tempFont.Name;
                    wordTable.Cell(wsRow1, wsCol1).Range.Font.Size = (float)tempFont.Size;
                    wordTable.Cell(wsRow1, wsCol1).Range.Font.Name = tempFont.Name;
                    wordTable.Cell(wsRow1, wsCol1).Range.Font.Bold = tempFont.Bold ? 1 : 0;
                    wordTable.Cell(wsRow1, wsCol1).Range.Font.Underline = tempFont.Underline ? WdUnderline.wdUnderlineSingle : WdUnderline.wdUnderlineNone;
                    wordTable.Cell(wsRow1, wsCol1).Range.Font.Italic = tempFont.Italic ? 1 : 0;
                    // Alignment follows the same mapping as the first pass: the three Middle
                    // values map directly and every other value becomes left aligned.
                    switch (tempMD.Alignment)
                    {
                        case DataGridViewContentAlignment.MiddleCenter:
                            wordTable.Cell(wsRow1, wsCol1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                            break;
                        case DataGridViewContentAlignment.MiddleRight:
                            wordTable.Cell(wsRow1, wsCol1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                            break;
                        case DataGridViewContentAlignment.MiddleLeft:
                            wordTable.Cell(wsRow1, wsCol1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                            break;
                        default:
                            wordTable.Cell(wsRow1, wsCol1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                            break;
                    }
                    // Selected so the merged cell can be centred vertically and held at an exact
                    // height, like the ordinary cells.
                    wordTable.Cell(wsRow1, wsCol1).Select();
                    this.WordApp.Selection.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    this.WordApp.Selection.Cells.HeightRule = WdRowHeightRule.wdRowHeightExactly;
                }
            }
            // Reports the end of the table step before the borders are drawn.
            fProgress.upDataBarClewText(fm.languageFun.GetCodeText("C059"), 0);
            //修改边框
            wordTable.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            // Single lines are set for the outer border and for every inner line after all merges
            // are done.
            wordTable.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
        }

        /// <summary>
        /// 在word文档中插入数据库表格
        /// </summary>
        public void InsertTable(ref DataTable table)
        {
            // Writes a DataTable as a Word table at the current selection: row 1 holds the column
            // names and each data row follows from row 2. Cell values are converted with ToString,
            // so DBNull becomes an empty string.
            Microsoft.Office.Interop.Word.Table wordTable;
            int rowPos = 1;
            int columnPos = 0;
            // One extra Word row is added for the header, and the column argument is one larger
            // than the DataTable's column count.
            int columnCount = table.Rows.Count + 1;
            int rowsCount = table.Columns.Count + 1;
            //在word中插入表格
            wordTable = this.WordDoc.Tables.Add(this.WordApp.Selection.Range, columnCount, rowsCount, ref missing, ref missing);
            foreach (DataColumn Column in table.Columns)
            {
                columnPos++;
                // InsertAfter appends to the cell's existing text, which is empty in a freshly
                // added table.
                wordTable.Cell(1, columnPos).Range.InsertAfter(Column.ColumnName);
            }            
            foreach (DataRow R in table.Rows)
            {
                // rowPos starts at 1 and is advanced before use, so the first data row lands in
                // Word row 2, under the header.
                rowPos++;
                columnPos = 0;
                foreach (DataColumn Column in table.Columns)
                {
                    columnPos++;
                    wordTable.Cell(rowPos, columnPos).Range.InsertAfter(R[Column.ColumnName].ToString());                                       
                }
            }
            // Auto-fit is enabled after filling, so Word may resize the columns to their content.
            wordTable.AllowAutoFit = true;
        }

        /// <summary>
        /// 插入页眉
        /// </summary>
        public void InsertPageHeadr(string title)
        { 
            #region page title
            //set the current view to Outline
            this.WordApp.ActiveWindow.View.Type = WdViewType.wdOutlineView;

            //Switch to the "Header and Footer" pane in Word UI and place the cursor in the header
            ////select page header to write document title into it
            this.WordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryHeader;
            // The title goes into the primary header in square brackets, so "Report" appears as
            // "[Report]", and is then centred.
            this.WordApp.ActiveWindow.ActivePane.Selection.InsertAfter("[" + title + "]");//set your desire title here
            // Centring uses the application selection, which at this point is inside the header
            // pane.
            this.WordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

            //Switch back to the "Main Text" pane in Word's UI
            this.WordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekMainDocument;
            //set page line spacing
            this.WordApp.Selection.ParagraphFormat.LineSpacing = 15f; 
            #endregion
        }
        /// <summary>
        /// 插入页眉　页脚　打印时需要
        /// </summary>
        /// <param name="header">页眉</param>
        /// <param name="footer">页脚</param>
        public void setPageHeaderFooter(string header, string footer)
        {
            #region page header and footer
            ////page header and footer 
            if (!string.IsNullOrEmpty(header))
            {
                // Seeking the header is done in page view, so normal and outline views are
                // switched to page view first.
                if (WordApp.ActiveWindow.ActivePane.View.Type == WdViewType.wdNormalView || WordApp.ActiveWindow.ActivePane.View.Type == WdViewType.wdOutlineView)
                {
                    WordApp.ActiveWindow.ActivePane.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPageView;
                }
                WordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekCurrentPageHeader;
                // Unlinking stops this header from following the previous section's header.
                WordApp.Selection.HeaderFooter.LinkToPrevious = false;
                WordApp.Selection.HeaderFooter.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

                //Switch to the "Header and Footer" pane in Word UI and place the cursor in the header
                ////select page header to write document title into it
                WordApp.Selection.HeaderFooter.Range.Text = "[" + header + "]";
                // The header text is replaced, not appended, and shown at 20 pt.
                WordApp.Selection.HeaderFooter.Range.Font.Size = 20;
            }


            if (!string.IsNullOrEmpty(footer))
            {
                // Unlike the header, the footer text is inserted at the selection, so it is added
                // to whatever the current page footer already holds.
                this.WordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekCurrentPageFooter;
                this.WordApp.Selection.HeaderFooter.LinkToPrevious = false;
                this.WordApp.Selection.HeaderFooter.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                this.WordApp.ActiveWindow.ActivePane.Selection.InsertAfter(footer);
                this.WordApp.Selection.HeaderFooter.Range.Font.Size = 20;

            }
            //Switch back to the "Main Text" pane in Word's UI
            if (!String.IsNullOrEmpty(header) || !String.IsNullOrEmpty(footer))
            {
                // Returning to the main document, and the closing below, only happen when a header
                // or a footer was given; with both empty the document stays open and unchanged.
                this.WordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekMainDocument;
                float headerDistance = 0.2f;
                // The distance is 0.2 cm, formatted with the form's culture and parsed back, then
                // converted to points: 0.2 cm is about 5.67 pt, applied to both header and footer.
                this.WordApp.ActiveDocument.PageSetup.HeaderDistance = this.WordApp.CentimetersToPoints(float.Parse(headerDistance.ToString(fm.cultureInfo)));
                this.WordApp.ActiveDocument.PageSetup.FooterDistance = this.WordApp.CentimetersToPoints(float.Parse(headerDistance.ToString(fm.cultureInfo)));
                // The active document is saved with its header and footer and closed, so it can
                // no longer be used afterwards.
                object paramMissing0 = WdSaveOptions.wdSaveChanges;
                ((_Document)this.WordApp.ActiveDocument).Close(ref paramMissing0, ref missing, ref missing);
            }
            #endregion
        }


        /// <summary>
        /// 插入页眉
        /// </summary>
        public void InsertPageHeader()
        {
            #region page header and footer
            ////page header and footer 
            foreach (Microsoft.Office.Interop.Word.Section section in this.WordApp.ActiveDocument.Sections)
            {
                //Insert "page x of y" to print on odd pages
                object fieldPage = Microsoft.Office.Interop.Word.WdFieldType.wdFieldEmpty;
                // Adds an AUTOTEXT field with the entry named "Page X of Y" to the primary header
                // of each section, then right-aligns it. The field's text depends on that AutoText
                // entry being present in Word.
                object txtPagex = "AUTOTEXT  \"Page X of Y\" ";
                object useTrueResult = true;
                section.Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Fields.Add(section.Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range, ref fieldPage, ref txtPagex, ref useTrueResult);
                section.Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            }
            #endregion
        }

        /// <summary>
        /// 插入页脚
        /// </summary>
        public void InsertPageFooter(string footerContent)
        {
            // Every section's primary footer is styled dark red at 20 pt, and its text is replaced
            // by footerContent.
            Document vDocument = this.WordApp.ActiveDocument;
            foreach (Section vSection in vDocument.Sections)
            {
                #region Style Page footer
                vSection.Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Font.ColorIndex = WdColorIndex.wdDarkRed;
                vSection.Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Font.Size = 20;
                // Setting Text replaces the whole footer, so anything already there is lost.
                vSection.Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Text = footerContent; 
                #endregion
            }         
        }

        /// <summary>
        /// 插入箭头
        /// </summary>
        /// <param name="arrowLine"></param>
        public void InsertArrowLine(MileRex.Data.DataArrowLine arrowLine)
        {
            // Both ends of the line are scaled with factorX, including the Y coordinates, which
            // matches factorY only after initfactor has set the two equal.
            Microsoft.Office.Interop.Word.Shape line  = this.WordApp.ActiveDocument.Shapes.AddLine(arrowLine.startPoint.X*factorX, arrowLine.startPoint.Y*factorX, arrowLine.endPoint.X*factorX, arrowLine.endPoint.Y*factorX, ref missing);
            //给箭头线添加线粗度
            line.Line.Weight = 2.5f;
            line.Line.BeginArrowheadStyle = Microsoft.Office.Core.MsoArrowheadStyle.msoArrowheadOpen;
            line.Line.EndArrowheadStyle = Microsoft.Office.Core.MsoArrowheadStyle.msoArrowheadOpen;
            // Leaves the line selected, so the Word selection afterwards is this shape.
            line.Select(ref missing);
        }

        /// <summary>
        /// 清空文档所有内容
        /// </summary>
        public void Clear()
        {
            #region add
            // Unit 1 is Word's character unit; deleting with the whole story selected removes the
            // selected content.
            object unit = 1;
            object count = 1;
            this.WordApp.Selection.WholeStory();
            this.WordApp.Selection.Delete(ref unit, ref count);
            #endregion

            // Saves at once, so the cleared document must already have a file name.
            this.Save();
        }

        /// <summary>
        /// 另存为文件
        /// </summary>
        /// <param name="strFileName"></param>
        public void SaveAs(string strFileName)
        {
            // Saves the active document under a new name; unlike saveFile, errors are not caught
            // here and reach the caller.
            object paramFileName = strFileName;
            this.WordApp.ActiveDocument.SaveAs(ref paramFileName, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing);
        }

        public void saveAs()
        {
            // Saves every open document in this Word instance; NoPrompt false lets Word ask before
            // saving.
            object oFalse = false;
            object fileName = "";
            this.WordApp.Documents.Save(ref oFalse, ref fileName);
        }

        /// <summary>
        /// 转到指定的书签
        /// </summary>
        /// <param name="strBookMarkName"></param>
        public void GotoBookMark(string strBookMarkName)
        {
            // Moves the Word selection to the named bookmark; a name that does not exist makes
            // Word raise an error.
            object gotoWhat = WdGoToItem.wdGoToBookmark;
            object paramName = strBookMarkName;
            this.WordApp.Selection.GoTo(ref gotoWhat, ref missing, ref missing, ref paramName);
        }

        public void DeleteText(string text)
        {
            // Replaces every match of the text, within the range Word's find covers from the
            // current selection, with a single space, and then deletes one character at the
            // selection.
            object findText = text;
            object replaceString = " ";
            object findRun = WdReplace.wdReplaceAll;
            WordApp.Selection.Find.ClearFormatting();
            // Clearing formatting on both find and replacement makes the search match text alone,
            // regardless of earlier font settings.
            WordApp.Selection.Find.Replacement.ClearFormatting();
            WordApp.Selection.Find.Replacement.Text = " ";
            WordApp.Selection.Find.Execute(ref findText, ref missing, ref missing, ref missing, ref missing, ref missing,
                                         ref missing, ref missing, ref missing, ref replaceString, ref findRun,
                                         ref missing, ref missing, ref missing, ref missing);
            //Deleting replaced text
            object unit = 1;
            object count = 1;
            // Unit 1 is Word's character unit, so one character at the current selection is
            // removed.
            WordApp.Selection.Delete(ref unit, ref count);
            this.Save();
        }


        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            // Saves the active document to its current file; callers such as UpdateBookmark and
            // Clear rely on this.
            this.WordApp.ActiveDocument.Save();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void Close()
        {
            try
            {
                // Quits the whole Word instance, with default arguments for saving changes.
                this.WordApp.Application.Quit(ref missing, ref missing, ref missing);
                // After this, WordApp is null and no other method on this object can be used.
                if (WordApp != null)
                    WordApp = null;
            }
            catch
            {
            }
            finally
            {
                // Two rounds of collect and wait finalize the runtime wrappers around Word's COM
                // objects, so their references are released and the Word process can end.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// 插入空白行
        /// </summary>
        public void InsertBlankLine()
        {
            // TypeParagraph inserts a paragraph mark at the selection, replacing any selected
            // text.
            this.WordApp.Selection.TypeParagraph();
        }

        /// <summary>
        /// 插入多行空白行
        /// </summary>
        /// <param name="LineNumber"></param>
        public void InsertBlankLine(int LineNumber)
        {
            // A count of 0 or less inserts nothing.
            for (int i = 0; i < LineNumber; i++)
            {
                this.WordApp.Selection.TypeParagraph();
            }
        }

        public void InsertPageBreak(int pageIndex)
        {
            try
            {
                // The selection is moved to the end of the document before the break; the
                // pageIndex argument is not used.
                object unitStory = WdUnits.wdStory;
                this.WordApp.Selection.EndKey(ref unitStory, ref missing);
                object unitPage = WdUnits.wdPage;
                this.WordApp.Selection.InsertBreak(ref unitPage);
                // Saves through WordDoc, which must be set and already have a file name.
                WordDoc.Save();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 插入手动分页符
        /// </summary>
        public void InsertPageBreak()
        {
            try
            {
                // Adds a continuous section break at the selection and then a page break, so the
                // new page also starts a new section.
                object paramChartRange = this.WordApp.Selection.Range;
                object paramChartStart = WdSectionStart.wdSectionContinuous;
                this.WordApp.ActiveDocument.Sections.Add(ref paramChartRange, ref paramChartStart);

                object ojbPageBreak = Microsoft.Office.Interop.Word.WdBreakType.wdPageBreak;
                this.WordApp.Selection.InsertBreak(ref ojbPageBreak);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 获取当前光标的位置
        /// </summary>
        public void getCusorLoaction()
        {
            float columnNumber = (float)(this.WordApp.Selection.get_Information(Microsoft.Office.Interop.Word.WdInformation.wdHorizontalPositionRelativeToPage));
            
            float rowNumber = (float)(this.WordApp.Selection.get_Information(Microsoft.Office.Interop.Word.WdInformation.wdVerticalPositionRelativeToPage));
            
        }

        /// <summary>
        /// 设置段落对齐方式
        /// </summary>
        /// <param name="AlignmentType"></param>
        public void SetAlignment(string AlignmentType)
        {
            // Matching is case-insensitive; any value other than the five listed leaves alignment
            // unchanged, and null throws on ToLower.
            switch (AlignmentType.ToLower())
            {
                case "center":
                    this.WordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                    break;
                case "left":
                    this.WordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    break;
                case "right":
                    this.WordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                    break;
                case "justify":
                    // "justify" is mapped to Word's Thai justify setting.
                    this.WordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphThaiJustify;
                    break;
                case "distribute":
                    this.WordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphDistribute;
                    break;
            }
        }

        /// <summary>
        /// 设置字体
        /// </summary>
        /// <param name="FontName"></param>
        public void SetFontName(string FontName)
        {
            this.WordApp.Selection.Font.Name = FontName;
        }

        /// <summary>
        /// 设置指定字体样式
        /// </summary>
        /// <param name="FontStyle">multi style with ',' Sample -- bold,underline,italic </param>
        public void SetFontStyle(string FontStyle, Font font)
        {
            // Name and size are always applied; the size is cast to int, so 10.5 pt becomes 10.
            this.SetFontName(font.Name);
            this.SetFontSize((int)font.Size);
            string[] arrSplit = this.splitStyle(FontStyle);
            // Each listed style takes its value from the font: with "bold,italic" and a font that
            // is bold but not italic, Bold becomes 1 and Italic 0. Styles not listed are left as
            // they were.
            foreach (string strSplit in arrSplit)
            {
                // Entries are trimmed and lower-cased, so " Bold" also matches; unknown names are
                // ignored.
                switch (strSplit.ToLower().Trim().ToString())
                {
                    case "bold":
                        // Convert.ToInt32 turns true into 1 and false into 0.
                        this.WordApp.Selection.Font.Bold = Convert.ToInt32(font.Bold);
                        break;
                    case "italic":
                        this.WordApp.Selection.Font.Italic = Convert.ToInt32(font.Italic);
                        break;
                    case "underline":
                        this.WordApp.Selection.Font.Underline = font.Underline ? WdUnderline.wdUnderlineSingle : WdUnderline.wdUnderlineNone;
                        break;
                    case "strikeout":
                        this.WordApp.Selection.Font.StrikeThrough = Convert.ToInt32(font.Strikeout);
                        break;
                }
            }
        }

        public string[] splitStyle(string FontStyle)
        {
            // No trimming here; SetFontStyle trims each part.
            string[] strResult = FontStyle.Split(',');
            return strResult;
        }

        public void DisabledFontStyle()
        {
            // Turns off bold, italic, underline and strikethrough at the selection, leaving font
            // name and size alone.
            this.WordApp.Selection.Font.Bold = 0;
            this.WordApp.Selection.Font.Italic = 0;
            this.WordApp.Selection.Font.Underline = WdUnderline.wdUnderlineNone;
            this.WordApp.Selection.Font.StrikeThrough = 0;
        }

        /// <summary>
        /// 设置字体大小
        /// </summary>
        /// <param name="Size"></param>
        public void SetFontSize(int Size)
        {
            // Whole points only; a fractional size has to be rounded by the caller.
            this.WordApp.Selection.Font.Size = Size;
        }

        /// <summary>
        /// 设置字体颜色
        /// </summary>
        /// <param name="Color"></param>
        public void SetFontColor(WdColor Color)
        {
            // WdColor values use the 0x00BBGGRR layout, so red is 255.
            this.WordApp.Selection.Font.Color = Color;
        }

        /// <summary>
        /// 设置页面
        /// </summary>
        /// <param name="pageParameter"></param>
        public void SetPage(ReportPageParameter pageParameter)
        {
            //页的左边距

            this.WordDoc.PageSetup.LeftMargin = 0;
            //页的右边距
            this.WordDoc.PageSetup.RightMargin = 0;
            //页的上边距
            this.WordDoc.PageSetup.TopMargin = 0;
            //页的下边距
            this.WordDoc.PageSetup.BottomMargin = 0;
            //Word文档纸张样式 竖排
            this.WordDoc.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            // The height limit is applied to pageParameter itself, so the caller sees the reduced
            // value afterwards.
            if (pageParameter.pageHeight > 1584)//因为wordapp大于1584就会抛出异常
            {
                pageParameter.pageHeight = 1584;
            }
            // Vertical uses the centimetre width and height as given. Horizontal swaps them while
            // Orientation stays portrait, so for 21 by 29.7 cm the page becomes about 841.9 pt
            // wide and 595.3 pt high. Any other state leaves the page size unchanged.
            switch (pageParameter.pageState)
            {
                case PageState.Vertical://竖版
                    //页的宽度
                    this.WordDoc.PageSetup.PageWidth = WordApp.CentimetersToPoints(pageParameter.pageCentimetersW);
                    //页的高度
                    this.WordDoc.PageSetup.PageHeight = WordApp.CentimetersToPoints(pageParameter.pageCentimetersH);
                    break;
                case PageState.Horizontal://横版
                    //页的宽度
                    this.WordDoc.PageSetup.PageWidth = WordApp.CentimetersToPoints(pageParameter.pageCentimetersH);
                    //页的高度
                    this.WordDoc.PageSetup.PageHeight = WordApp.CentimetersToPoints(pageParameter.pageCentimetersW);
                    break;
            }
            
            // Resets layout mode on the active document, which is the document just set up when
            // called from CreateWordFile.
            this.WordApp.ActiveDocument.PageSetup.LayoutMode = WdLayoutMode.wdLayoutModeDefault;
        }

        /// <summary>
        /// 在指定位置插入文件
        /// </summary>
        /// <param name="strFileName"></param>
        public void InsertFile(string strFileName)
        {
            // Inserts the whole file at the selection: the range argument is left missing, and the
            // confirm-conversions, link and attachment flags are false.
            object paramRange = Missing.Value;
            object paramLink = false;
            object paramAtt = false;
            object paramConf = false;
            try
            {
                this.WordApp.Selection.InsertFile(strFileName, ref paramRange, ref paramLink, ref paramAtt, ref paramConf);
            }
            catch (System.Exception ex)
            {
                // Errors are shown and swallowed, so the caller cannot tell whether the insert
                // succeeded.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Sets both factors to page width in points divided by panel width in pixels, so one scale
        /// keeps the aspect ratio; a 595.3 pt page over a 794 px panel gives 0.75. It must run
        /// after SetPage and before any insert, and a panel width of 0 would make the factors
        /// infinite.
        /// </summary>
        public void initfactor(Size panelSize)
        {
            float width = this.WordDoc.PageSetup.PageWidth;
            float height = this.WordDoc.PageSetup.PageHeight;
            factorY = factorX = (width * 1.0f) / (float)panelSize.Width;
        }

        /// <summary>
        /// 页面设置
        /// </summary>
        public void wordPageSetUp()
        {
            //行号设置
            this.WordApp.ActiveDocument.PageSetup.LineNumbering.Active = 0;
                

            //页SetUp--------------------------------------
            //影响到横竖向
            this.WordApp.ActiveDocument.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            // Fixed A4 portrait page with 2.54 cm top and bottom margins and 3.17 cm side margins,
            // each converted to points by Word.
            this.WordApp.ActiveDocument.PageSetup.TopMargin = WordApp.CentimetersToPoints(float.Parse("2.54"));
            //底边距
            this.WordApp.ActiveDocument.PageSetup.BottomMargin = WordApp.CentimetersToPoints(float.Parse("2.54"));
            //左边距
            this.WordApp.ActiveDocument.PageSetup.LeftMargin = WordApp.CentimetersToPoints(float.Parse("3.17"));
            //右边距
            this.WordApp.ActiveDocument.PageSetup.RightMargin = WordApp.CentimetersToPoints(float.Parse("3.17"));
            //装订线边距
            this.WordApp.ActiveDocument.PageSetup.Gutter = WordApp.CentimetersToPoints(float.Parse("0"));
            //页眉距边界
            this.WordApp.ActiveDocument.PageSetup.HeaderDistance = WordApp.CentimetersToPoints(float.Parse("1.5"));
            //页脚距边界
            this.WordApp.ActiveDocument.PageSetup.FooterDistance = WordApp.CentimetersToPoints(float.Parse("1.75"));
            //页面宽度
            this.WordApp.ActiveDocument.PageSetup.PageWidth = WordApp.CentimetersToPoints(float.Parse("21"));
            //页面高度(受打印机影响)
            this.WordApp.ActiveDocument.PageSetup.PageHeight = WordApp.CentimetersToPoints(float.Parse("29.7"));
            //首页纸张来源
            this.WordApp.ActiveDocument.PageSetup.FirstPageTray = WdPaperTray.wdPrinterDefaultBin;
            //其他纸张来源
            this.WordApp.ActiveDocument.PageSetup.OtherPagesTray = WdPaperTray.wdPrinterDefaultBin;
            // Each new section starts on a new page, with one header and footer for odd, even and
            // first pages alike.
            this.WordApp.ActiveDocument.PageSetup.SectionStart = WdSectionStart.wdSectionNewPage;
            this.WordApp.ActiveDocument.PageSetup.OddAndEvenPagesHeaderFooter = 0;
            //类似正反面
            this.WordApp.ActiveDocument.PageSetup.DifferentFirstPageHeaderFooter = 0;
            this.WordApp.ActiveDocument.PageSetup.VerticalAlignment = WdVerticalAlignment.wdAlignVerticalTop;
            this.WordApp.ActiveDocument.PageSetup.SuppressEndnotes = 0;
            //不使用镜象边界
            this.WordApp.ActiveDocument.PageSetup.MirrorMargins = 0;
            this.WordApp.ActiveDocument.PageSetup.TwoPagesOnOne = false;
            this.WordApp.ActiveDocument.PageSetup.BookFoldPrinting = false;
            this.WordApp.ActiveDocument.PageSetup.BookFoldRevPrinting = false;
            // Book-fold printing is off, with one sheet per booklet.
            this.WordApp.ActiveDocument.PageSetup.BookFoldPrintingSheets = 1;

            //装订线左装订
            this.WordApp.ActiveDocument.PageSetup.GutterPos = WdGutterStyle.wdGutterPosLeft;
            //每页40行
            this.WordApp.ActiveDocument.PageSetup.LinesPage = float.Parse("40");
            //使用行网格
            this.WordApp.ActiveDocument.PageSetup.LayoutMode = WdLayoutMode.wdLayoutModeLineGrid;
        }

        /// <summary>
        /// 文字内容设置
        /// </summary>
        public void wordContent()
        {
        }

        /// <summary>
        /// 字体设置
        /// </summary>
        public void wordWordSet()
        {
            //设置文档---------------------
            //正文2中宋
            this.WordApp.Selection.Font.NameFarEast = "华文中宋";
            //正文ASCll码Times New Roman
            WordApp.Selection.Font.NameAscii = "Times New Roman";
            //非ASCll码
            WordApp.Selection.Font.NameOther = "Times New Roman";
            //前两个旧版Word会使用
            WordApp.Selection.Font.Name = "宋体";
            // Resets the selection's font to plain 14 pt with no effects, normal spacing, 100
            // percent scaling and automatic colour.
            this.WordApp.Selection.Font.Size = float.Parse("14");
            this.WordApp.Selection.Font.Bold = 0;
            this.WordApp.Selection.Font.Italic = 0;
            this.WordApp.Selection.Font.Underline = WdUnderline.wdUnderlineNone;
            this.WordApp.Selection.Font.UnderlineColor = WdColor.wdColorAutomatic;
            this.WordApp.Selection.Font.StrikeThrough = 0;
            this.WordApp.Selection.Font.DoubleStrikeThrough = 0;
            this.WordApp.Selection.Font.Outline = 0;
            this.WordApp.Selection.Font.Emboss = 0;
            this.WordApp.Selection.Font.Shadow = 0;
            this.WordApp.Selection.Font.Hidden = 0;
            this.WordApp.Selection.Font.SmallCaps = 0;
            this.WordApp.Selection.Font.AllCaps = 0;
            this.WordApp.Selection.Font.Color = WdColor.wdColorAutomatic;
            this.WordApp.Selection.Font.Engrave = 0;
            this.WordApp.Selection.Font.Superscript = 0;
            this.WordApp.Selection.Font.Subscript = 0;
            this.WordApp.Selection.Font.Spacing = float.Parse("0");
            // 100 undoes the 50 percent scaling that changeSpaceW and changeTextFomate3 apply to
            // spaces.
            this.WordApp.Selection.Font.Scaling = 100;
            this.WordApp.Selection.Font.Position = 0;
            // Kerning starts at 1 point, so characters at that size and above are kerned.
            this.WordApp.Selection.Font.Kerning = float.Parse("1");
            this.WordApp.Selection.Font.Animation = WdAnimation.wdAnimationNone;
            this.WordApp.Selection.Font.DisableCharacterSpaceGrid = false;
            this.WordApp.Selection.Font.EmphasisMark = WdEmphasisMark.wdEmphasisMarkNone;
        }
    }
    #endregion
}
