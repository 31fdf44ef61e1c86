/*
 * Wraps one Word automation instance and one current document so callers can build reports: create
 * or open a document, move the shared Word Selection to bookmarks, tables, headers or footers,
 * type or format text, insert tables, pictures or other files, then save in one of several
 * formats. Nearly every editing call acts on the Selection, so order matters: a positioning call
 * such as GetBookmarkRange, GotoTableCell or SelectPageHeader must come before the text or
 * formatting call that uses it. _oWord is created in the constructor, _oDoc is set by Add or Open,
 * and document-level methods need both. Save, both SaveAsHtml overloads and createWord end by
 * disposing, so the object cannot be used after them. KillWinWord disposes and then ends every
 * Word process that was not running when the object was built.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using Microsoft.Office;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    public partial class InteropWord : System.IDisposable
    {
        /// <summary>
        /// The Word instance created in the constructor; Dispose quits it and sets it to null,
        /// after which any method that reaches the Selection, Options or ActiveWindow throws.
        /// </summary>
        private Microsoft.Office.Interop.Word.Application _oWord;      //Word应用程序变量
        /// <summary>
        /// The current document, set by Add or Open; a later Add or Open replaces this reference
        /// without closing the earlier document, and Dispose closes only the one held here.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document _oDoc;          //Word文档变量
        // 　Document类提供对文档的访问。 通过使用此类的方法和属性，可以对 Word 文档执行几乎所有操作。
        // Document是 Documents 集合中的成员，它包含应用程序打开的所有文档。如果想创建一个Document对象而不将它放在Documents集合中，
        // 可使用Documents集合的Add方法。如果有一个已存在的Microsoft Office Word 2003文档，
        //可通过使用Documents集合的Open方法并且指定要打开文档的路径的方式将该文档添加到Documents集合中。
        //然后就可以通过使用集合的Item属性或者集合名后加上中括号并将文档编号放在中括号内的方式来访问应用程序打开的任何文档。
        private object _oMissing = Missing.Value;                       //缺少变量的引用
        /// <summary>
        /// Set by the first Dispose call of either kind, so later calls from Save, createWord,
        /// KillWinWord or the finalizer do nothing.
        /// </summary>
        private bool _IsDispose;                                        //释放标记
        /// <summary>
        /// Only Landscape has an effect: Add turns a new document to landscape, and Save and SaveAs
        /// then resize the page to _width by _height; Portrait leaves the template's page as it is.
        /// </summary>
        private Orientation _setorientation = Orientation.Portrait;     //如果没有设置方向，将使用模板的方向
        /// <summary>
        /// Width in centimetres, converted by CentimetersToPoints when saving, so 29.7 becomes
        /// about 841.9 points (29.7 × 28.35).
        /// </summary>
        private float _width = 29.7f;                                   //文件纸张宽度，今后可由外部属性调整
        /// <summary>
        /// Height in centimetres, used only together with _width for landscape documents; 21.0
        /// becomes about 595.3 points.
        /// </summary>
        private float _height = 21.0f;                                  //文件纸张高度，今后可由外部属性调整
        /// <summary>
        /// Word processes already running when this object started its own: the user's, which
        /// KillWinWord leaves.
        /// </summary>
        private System.Collections.Generic.List<int> _otherWords = new System.Collections.Generic.List<int>();

        //公开构造函数
        public InteropWord()
        {
            // The snapshot is taken before ApplicationClass is created, so the Word process
            // started for this object is not in _otherWords and KillWinWord is able to end it.
            foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcesses())
            {
                // Names are compared lower-cased, and KillWinWord uses the same test, so both
                // passes match the same processes whatever the capitalisation.
                if (p.ProcessName.ToLower() == "winword")
                    _otherWords.Add(p.Id);
            }
            // Every later call reaches Word through this object; no document exists until Add or
            // Open is called.
            _oWord = new Microsoft.Office.Interop.Word.ApplicationClass();
        }

        //实现IDispose接口
        public void Dispose()
        {
            // Runs the full cleanup and tells the runtime the finalizer no longer needs to run.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases one COM reference and swallows any error, such as passing an object that is not
        /// a COM object; setting o to null clears only the local parameter, which is why Dispose
        /// sets the fields to null itself.
        /// </summary>
        private void NAR(object o)
        {
            try
            {
                
                Marshal.ReleaseComObject(o);
            }
            catch { }
            finally { o = null; }
        }

        /// <summary>
        /// Only the disposing path talks to Word: the document is closed before Word is quit, and
        /// the COM references are released only after both calls, since those calls go through the
        /// references.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_IsDispose)
                if (disposing)
                {
                    if (_oDoc != null)
                        _oDoc.Close(ref _oMissing, ref _oMissing, ref _oMissing);
                    if (_oWord != null)
                        _oWord.Quit(ref _oMissing, ref _oMissing, ref _oMissing);
                    if (_oDoc != null)
                        NAR(_oDoc);
                    if (_oWord != null)
                        NAR(_oWord);
                    _oDoc = null;
                    _oWord = null;
                    GC.Collect();
                }

            // Set on both paths, so a finalizer run for an object that was never disposed marks it
            // done without contacting Word.
            _IsDispose = true;
        }

        //析构函数
        ~InteropWord()
        {
            // Passes false, so the finalizer never closes the document or quits Word; only an
            // explicit Dispose does that.
            Dispose(false);
        }
        #region 属性
        //Document只读属性
        public Document Document
        {
            get
            {
                // Null until Add or Open succeeds, and null again after Dispose.
                return _oDoc;
            }
        }
        //Application只读属性
        public Microsoft.Office.Interop.Word.Application Application
        {
            get
            {
                // The live automation object; null after Dispose.
                return _oWord;
            }
        }
        /// <summary>
        /// 获取或设置Word文件的方向
        /// </summary>
        public Orientation SetOrientation
        {
            get { return _setorientation; }
            // Read only by Add, Save and SaveAs; changing it after Add does not turn the existing
            // page until a save in landscape resizes it.
            set { _setorientation = value; }
        }
        /// <summary>
        /// 获取或设置Word 文件的宽度
        /// </summary>
        public float Width
        {
            get { return _width; }
            // Read only by Save and SaveAs, and only when the orientation is Landscape.
            set { _width = value; }
        }
        /// <summary>
        /// 获取或设置Word 文件的高度
        /// </summary>
        public float Height
        {
            get { return _height; }
            set { _height = value; }
        }
        #endregion

        #region Word基本操作
        /// <summary>
        /// 创建一个Word文件
        /// </summary>
        public void Add()
        {
            //使用Add方法的默认模板Normal.dot
            Microsoft.Office.Interop.Word.Documents oDocs = _oWord.Documents;
            // The new document becomes _oDoc; orientation is applied right after, which is the
            // only place SetOrientation reaches a newly added document.
            _oDoc = oDocs.Add(ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
            if (_setorientation == Orientation.Landscape)
                _oDoc.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientLandscape;
            // The Documents collection is released once the new document is held; only _oDoc is
            // kept.
            NAR(oDocs);
        }
        /// <summary>
        /// 和默认创建一样
        /// </summary>
        /// <param name="TemplateFileName"></param>
        public void Add(string TemplateFileName)
        {
            //按模板创建一个新文档
            Microsoft.Office.Interop.Word.Documents oDocs = _oWord.Documents;
            // The template path is boxed because the interop Add takes every argument by ref.
            object oTemplate = TemplateFileName;
            // Same steps as the parameterless Add, except the first argument names the template to
            // copy from.
            _oDoc = oDocs.Add(ref oTemplate, ref _oMissing, ref _oMissing, ref _oMissing);
            if (_setorientation == Orientation.Landscape)
                _oDoc.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientLandscape;
            NAR(oDocs);
        }

        /// <summary>
        /// 打开一个Word文件
        /// </summary>
        /// <param name="FileName">文件路径</param>
        public void Open(string FileName)
        {
            // Arguments are boxed because the interop Open takes them by ref; this overload opens
            // the file read-write and visible.
            object filename = FileName;
            object readOnly = false;
            object isVisible = true;
            // Any failure, such as a missing file, is swallowed: _oDoc keeps its earlier value,
            // null on a fresh object, and the first later call that uses it fails instead.
            try
            {
                Microsoft.Office.Interop.Word.Documents oDocs = _oWord.Documents;
                // ReadOnly is the third argument and Visible the twelfth; the other fourteen stay
                // missing so Word's defaults apply.
                _oDoc = oDocs.Open(ref filename, ref _oMissing, ref readOnly, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                    ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref isVisible, ref _oMissing, ref _oMissing,
                    ref _oMissing, ref _oMissing);
                // Activating makes this document the active window, which the header, footer and
                // view methods reach through _oWord.ActiveWindow.
                _oDoc.Activate();
                NAR(oDocs);
            }
            catch { }
        }
        /// <summary>
        /// 打开Word文档
        /// </summary>
        /// <param name="FileName">Word文件路径</param>
        /// <param name="IsReadOnly">是否只读方式打开</param>
        public void Open(string FileName, bool IsReadOnly)
        {
            object filename = FileName;
            // Same steps and same silent failure as Open(string); only the read-only flag comes
            // from the caller.
            object readOnly = IsReadOnly;
            object isVisible = true;
            try
            {
                Microsoft.Office.Interop.Word.Documents oDocs = _oWord.Documents;
                _oDoc = oDocs.Open(ref filename, ref _oMissing, ref readOnly, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                    ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref isVisible, ref _oMissing, ref _oMissing,
                    ref _oMissing, ref _oMissing);
                _oDoc.Activate();
                NAR(oDocs);
            }
            catch { }
        }
        #endregion

        #region Word 打印设置函数
        /// <summary>
        ///  设置打印页边距，建议在转入打印前使用
        /// </summary>
        /// <param name="TopMargin">上边距</param>
        /// <param name="BottomMargin">下边距</param>
        /// <param name="LeftMargin">左边距</param>
        /// <param name="RightMargin">右边距</param>
        public void PrintPageSetup(float TopMargin, float BottomMargin, float LeftMargin, float RightMargin)
        {
            // Word measures margins in points, so values given in centimetres must first go
            // through CentimetersToPoints, as Save does for page size.
            _oDoc.PageSetup.TopMargin = TopMargin;
            _oDoc.PageSetup.BottomMargin = BottomMargin;
            _oDoc.PageSetup.LeftMargin = LeftMargin;
            _oDoc.PageSetup.RightMargin = RightMargin;
        }
        #endregion

        #region Word文档信息获取函数
        /// <summary>
        /// 获取Word文档信息
        /// </summary>
        /// <returns></returns>
        public string[] GetFileInfo()
        {
            // Fixed order of the six results: characters without spaces, characters with spaces,
            // lines, pages, paragraphs, words, each as a string.
            string[] str = new string[6];
            // Passed as IncludeFootnotesAndEndnotes, so footnote and endnote text is left out of
            // every count.
            object countwords = false;
            str[0] = _oDoc.ComputeStatistics(WdStatistic.wdStatisticCharacters, ref countwords).ToString();//字符数（不含空格）
            str[1] = _oDoc.ComputeStatistics(WdStatistic.wdStatisticCharactersWithSpaces, ref countwords).ToString();//字符数（含空格）
            str[2] = _oDoc.ComputeStatistics(WdStatistic.wdStatisticLines, ref countwords).ToString();//行数
            str[3] = _oDoc.ComputeStatistics(WdStatistic.wdStatisticPages, ref countwords).ToString();//页数
            str[4] = _oDoc.ComputeStatistics(WdStatistic.wdStatisticParagraphs, ref countwords).ToString();//段落数
            str[5] = _oDoc.ComputeStatistics(WdStatistic.wdStatisticWords, ref countwords).ToString();//字数
            return str;
        }
        #endregion
        #region 格式排版
        /// <summary>
        /// 清除选择文件中的所有内容
        /// </summary>
        public void Clear()
        {
            // With text selected this deletes the selection; with a bare cursor it deletes the
            // next character, so it empties a whole document only after the whole document has
            // been selected.
            _oWord.Selection.Delete(ref _oMissing, ref _oMissing);
        }
        /// <summary>
        /// 往当前光标处附加输入文字，不改变光标位置
        /// </summary>
        /// <param name="WordText">写入的文字</param>
        public void AppendText(string WordText)
        {
            // Typing an empty string with ReplaceSelection on removes whatever is selected, so
            // text placed after a bookmark or cell selection replaces that content instead of
            // landing beside it.
            ReplaceText("");
            _oWord.Selection.TypeText(WordText);
        }
        /// <summary>
        /// 覆盖当前光标处的所有文字和选择部分，不改变光标位置
        /// </summary>
        /// <param name="WordText">写入的文字</param>
        public void ReplaceText(string WordText)
        {
            // ReplaceSelection is on only for this one TypeText and is then set to false whatever
            // it was before; with it off, typed text goes in before the selection instead of
            // replacing it.
            _oWord.Options.ReplaceSelection = true;
            _oWord.Selection.TypeText(WordText);
            _oWord.Options.ReplaceSelection = false;
        }
        /// <summary>
        /// 插入一个空行
        /// </summary>
        public void InsertBlankLine()
        {
            // Each call adds one paragraph mark at the cursor.
            _oWord.Selection.TypeParagraph();       //插入段落
        }
        /// <summary>
        /// 插入一个空行,行数可调
        /// </summary>
        /// <param name="LineNumber">空行数</param>
        public void InsertBlankLine(int LineNumber)
        {
            // Zero or a negative LineNumber adds nothing; 3 adds three paragraph marks, one per
            // pass.
            for (int i = 0; i < LineNumber; i++)
                _oWord.Selection.TypeParagraph();
        }
        /// <summary>
        /// 设置分页
        /// </summary>
        public void InsertPageBreak()
        {
            object oPageBreak = Microsoft.Office.Interop.Word.WdBreakType.wdPageBreak;
            // Text typed after this starts on a new page.
            _oWord.Selection.InsertBreak(ref oPageBreak);
        }
        /// <summary>
        /// 在当前光标处插入表格，允许最少1行2列
        /// </summary>
        public void InsertTable(ref System.Data.DataTable table)
        {
            //声明Table对象，并给它分配Document对象中的Table表格
            Microsoft.Office.Interop.Word.Table ts1;
            //声明行数和列数（用于记录循环到第几行第几列）
            int nRow = 1;
            // nCol is the 1-based Word column; it is raised before each write, so the first cell
            // written in a row is column 1.
            int nCol = 0;
            //在创建表格时，给表格赋值，一定要使用行数  =  行数+1和列数  =  列数+1
            int tRow = table.Rows.Count + 1;
            // Both sizes get one extra: the extra row holds the column names and the extra column
            // is never written, so a 3-row, 2-column DataTable gives a 4 by 3 Word table whose
            // third column stays empty.
            int tCol = table.Columns.Count + 1;

            // The table goes in at the current selection; Cell indexes below are 1-based for rows
            // and columns.
            ts1 = _oDoc.Tables.Add(_oWord.Selection.Range, tRow, tCol, ref _oMissing, ref _oMissing);//创建表格

            //循环把表格列名赋到Table表格对象里面
            foreach (DataColumn column in table.Columns)
            {
                nCol++;
                // Row 1 receives the column names in DataTable column order.
                ts1.Cell(1, nCol).Range.InsertAfter(column.ColumnName);//为指定单元格赋值
            }

            // Data rows fill Word rows 2 onward in DataTable order; nRow starts at 1, so its first
            // increment lands on row 2.
            foreach (DataRow row in table.Rows)
            {
                nRow++;
                // Without this reset the second data row would continue past the last column.
                nCol = 0;//每行开始以前必须把列数重置为0
                //循环给表格列赋值
                foreach (DataColumn column in table.Columns)
                {
                    nCol++;
                    // Each value is read by column name and turned to text with ToString, so a
                    // DBNull value becomes an empty cell.
                    ts1.Cell(nRow, nCol).Range.InsertAfter(row[column.ColumnName].ToString());
                }
            }
            // These flags are set after all cells are filled; the heading-row and first-column
            // flags style row 1 and column 1 through the table's style.
            ts1.AllowAutoFit = true;//允许自动调整表格
            ts1.ApplyStyleFirstColumn = true;//应用第一列样式-标题样式
            ts1.ApplyStyleHeadingRows = true;//应用标题行样式
        }
        #endregion

        #region 页眉及页脚
        /// <summary>
        /// 设置页眉,可以使用格式函数
        /// </summary>
        /// <param name="text"></param>
        public void SetPageHeader(string text)
        {
            // 激活视图（查看），选择要插入内容的页眉
            if (_oWord.ActiveWindow.View.SplitSpecial != Microsoft.Office.Interop.Word.WdSpecialPane.wdPaneNone)  //窗口处于拆分状态
            {
                // A split window is reduced to one pane, so ActivePane below refers to the pane
                // that remains.
                _oWord.ActiveWindow.Panes[2].Close();//关闭拆分出的第二个窗格
            }
            if (_oWord.ActiveWindow.View.Type == Microsoft.Office.Interop.Word.WdViewType.wdNormalView || _oWord.ActiveWindow.View.Type == Microsoft.Office.Interop.Word.WdViewType.wdOutlineView)//窗口视图类型是否普通视图或大纲视图
            {
                // Headers are reached through SeekView in print layout, so normal and outline
                // views are switched to it; other view types are left as they are.
                _oWord.ActiveWindow.ActivePane.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;//此时文档返回显示页面视图（对象的视图类型是wdPrintView类型）
            }

            //转入当前文档的页眉，插入文本 
            _oWord.ActiveWindow.ActivePane.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekCurrentPageHeader;//查找当前页面上的页眉
            // After the SeekView the cursor is in the header story, so moving to the end of that
            // story places new text after any header text already there; repeated calls add to the
            // header rather than replace it.
            GotoDocEnd();   //光标转移到文档末尾
            // The selection is collapsed after GotoDocEnd, so AppendText only adds text here and
            // removes nothing.
            AppendText(text);//输入页眉文字

            //转入文档主体，如果省略转入文档主体则下次再使用(形成新的页眉)转入页眉时从设置过的页眉继续往下附加不形成新页眉
            _oWord.ActiveWindow.ActivePane.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekMainDocument;
        }
        /// <summary>
        /// 设置页脚,可以使用格式函数
        /// </summary>
        /// <param name="text"></param>
        public void SetPageFooter(string text)
        {
            // 激活视图（查看），选择要插入内容的页脚
            if (_oWord.ActiveWindow.View.SplitSpecial != Microsoft.Office.Interop.Word.WdSpecialPane.wdPaneNone)  //窗口处于拆分状态
            {
                _oWord.ActiveWindow.Panes[2].Close();//关闭拆分出的第二个窗格
            }
            if (_oWord.ActiveWindow.View.Type == Microsoft.Office.Interop.Word.WdViewType.wdNormalView || _oWord.ActiveWindow.View.Type == Microsoft.Office.Interop.Word.WdViewType.wdOutlineView)//窗口视图类型是否普通视图或大纲视图
            {
                _oWord.ActiveWindow.ActivePane.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;//此时文档返回显示页面视图（对象的视图类型是wdPrintView类型）
            }

            //转入当前文档的页脚，插入文本 
            _oWord.ActiveWindow.ActivePane.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekCurrentPageFooter;//查找当前页面上的页脚
            // Same order as SetPageHeader: close the split, switch the view, enter the footer, go
            // to its end, add the text, then return to the main document.
            GotoDocEnd();       //光标转移到文档末尾
            AppendText(text);   //输入页脚文字

            //转入文档主体，如果省略转入文档主体则下次再使用(形成新的页脚)转入页脚时从设置过的页脚继续往下附加不形成新页脚
            _oWord.ActiveWindow.ActivePane.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekMainDocument;

        }

        #endregion
        #region 输入格式设置
        /// <summary>
        /// 设置输入格式对齐方式
        /// </summary>
        /// <param name="AlignmentType">对齐格式</param>
        public void SetAlignment(string AlignmentType)
        {
            // Matching is case-insensitive; an unknown string leaves the alignment unchanged, and
            // a null string throws before the switch.
            switch (AlignmentType.ToLower())
            {
                case "center": //居中对齐
                    // The alignment applies to every paragraph the selection touches, or to the
                    // paragraph holding a bare cursor, and text typed there afterwards keeps it.
                    _oWord.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    break;
                case "left":  //左对齐
                    _oWord.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    break;
                case "right":   //右对齐
                    _oWord.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                    break;
                case "justify":  //泰文两端对齐
                    _oWord.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphThaiJustify;
                    break;
                case "distribute": //分散对齐
                    _oWord.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphDistribute;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 设置输入格式字体
        /// </summary>
        /// <param name="FontName">字体名称</param>
        public void SetFontName(string FontName)
        {
            // Applies to the selected text; with a bare cursor Word uses the font for the text
            // typed next.
            _oWord.Selection.Font.Name = FontName;        //设置字体
        }
        /// <summary>
        /// 设置输入格式字体风格
        /// </summary>
        /// <param name="FontStyle">字体风格</param>
        public void SetFontStyle(string FontStyle)
        {
            // Each recognised style is switched on alone and the others are left as they are, so
            // styles accumulate across calls until DisabledFontStyle; matching is case-insensitive
            // and unknown names do nothing.
            switch (FontStyle.ToLower())
            {
                case "bold":
                    _oWord.Selection.Font.Bold = 1;                                         //使选择区域加粗
                    break;
                case "italic":
                    _oWord.Selection.Font.Italic = 1;                                       //使选择区域变斜体
                    break;
                case "underline":
                    _oWord.Selection.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;   //设置区域添加下划线
                    break;
                case "strikethrough":
                    _oWord.Selection.Font.StrikeThrough = 1;                                //使选择区域变删除线
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 取消字体格式设置
        /// </summary>
        public void DisabledFontStyle()
        {
            // Clears all four styles that SetFontStyle can turn on, in one call.
            _oWord.Selection.Font.Bold = 0;               //去掉加粗格式
            _oWord.Selection.Font.Italic = 0;             //去掉斜体格式
            _oWord.Selection.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone;     //去掉下划线格式
            _oWord.Selection.Font.StrikeThrough = 0;      //去掉删除线格式
        }
        /// <summary>
        /// 设置字体大小
        /// </summary>
        /// <param name="Size">字体大小</param>
        public void SetFontSize(int Size)
        {
            // Word sizes are in points; because the parameter is an int, half sizes such as 10.5
            // cannot be passed.
            _oWord.Selection.Font.Size = Size;            //设置字体大小
        }
        /// <summary>
        /// 设置字体颜色
        /// </summary>
        /// <param name="Color">字体颜色</param>
        public void SetFontColor(Microsoft.Office.Interop.Word.WdColor Color)
        {
            _oWord.Selection.Font.Color = Color;
        }
        #endregion

        #region 绝对定位
        /// <summary>
        /// 选择页眉
        /// </summary>
        public void SelectPageHeader()
        {
            // 激活视图（查看），选择页眉
            if (_oWord.ActiveWindow.View.SplitSpecial != Microsoft.Office.Interop.Word.WdSpecialPane.wdPaneNone)  //窗口处于拆分状态
            {
                // Same preparation as SetPageHeader, but the cursor is left inside the header;
                // after writing, the caller returns with SetDocSeekViewToMainDocument.
                _oWord.ActiveWindow.Panes[2].Close();//关闭拆分出的第二个窗格
            }
            if (_oWord.ActiveWindow.View.Type == Microsoft.Office.Interop.Word.WdViewType.wdNormalView || _oWord.ActiveWindow.View.Type == Microsoft.Office.Interop.Word.WdViewType.wdOutlineView)//窗口视图类型是否普通视图或大纲视图
            {
                _oWord.ActiveWindow.ActivePane.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;//此时文档返回显示页面视图（对象的视图类型是wdPrintView类型）
            }

            //转入当前文档的页眉
            _oWord.ActiveWindow.ActivePane.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekCurrentPageHeader;//查找当前页面上的页眉

        }
        /// <summary>
        /// 选择页脚
        /// </summary>
        public void SelectPageFooter()
        {
            // 激活视图（查看），选择页脚
            if (_oWord.ActiveWindow.View.SplitSpecial != Microsoft.Office.Interop.Word.WdSpecialPane.wdPaneNone)  //窗口处于拆分状态
            {
                // Mirror of SelectPageHeader for the footer, with the same need to return to the
                // main document afterwards.
                _oWord.ActiveWindow.Panes[2].Close();//关闭拆分出的第二个窗格
            }
            if (_oWord.ActiveWindow.View.Type == Microsoft.Office.Interop.Word.WdViewType.wdNormalView || _oWord.ActiveWindow.View.Type == Microsoft.Office.Interop.Word.WdViewType.wdOutlineView)//窗口视图类型是否普通视图或大纲视图
            {
                _oWord.ActiveWindow.ActivePane.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;//此时文档返回显示页面视图（对象的视图类型是wdPrintView类型）
            }

            //转入当前文档的页脚
            _oWord.ActiveWindow.ActivePane.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekCurrentPageFooter;//查找当前页面上的页脚
        }
        /// <summary>
        /// 设置文档视图模式为主体文档
        /// </summary>
        public void SetDocSeekViewToMainDocument()
        {
            // Without this, later Selection calls keep acting inside the header or footer.
            _oWord.ActiveWindow.ActivePane.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekMainDocument;
        }
        /// <summary>
        /// 设置编辑指定编号的段落，注意是段落而不是行或列
        /// </summary>
        /// <param name="Para"></param>
        public void SelectRange(int Para)
        {
            //Document是 Documents 集合中的成员，它包含应用程序打开的所有文档。
            _oDoc.Paragraphs[Para].Range.Select();                       //把这个Word文档里面的范围（转到特定段落）选中（激活）
        }
        /// <summary>
        /// Paragraph and sentence numbers are both 1-based Word collection indexes; 2, 1 selects
        /// the first sentence of the second paragraph.
        /// </summary>
        public void SelectRange(int para, int Sentences)
        {
            _oDoc.Paragraphs[para].Range.Sentences[Sentences].Select();
        }
        /// <summary>
        /// start and end are character positions counted from 0 at the start of the document; 0, 10
        /// selects the first ten characters.
        /// </summary>
        public void SelectRange(long start, long end)
        {
            object sStart = start;
            object sEnd = end;
            _oDoc.Range(ref sStart, ref sEnd).Select();
        }
        /// <summary>
        /// 光标定位到指定书签
        /// </summary>
        /// <param name="BookMark"></param>
        public void FindBookMark(string BookMark)
        {
            // -1 is Word's GoTo item for bookmarks, and Which carries the bookmark name to go to.
            object What = -1;
            object Which = BookMark;
            _oWord.Selection.GoTo(ref What, ref _oMissing, ref _oMissing, ref Which);
        }
        /// <summary>
        /// 选中书签的范围: what is inserted next takes the bookmark's place.
        /// </summary>
        public Range GetBookmarkRange(string BookMark)
        {
            // Indexing Bookmarks by a name that does not exist raises a COM error, which is why
            // the helpers below call BookMarkExists first.
            Range range = _oDoc.Bookmarks[BookMark].Range;
            // Selecting the range is what lets AppendText, InsertPicture or insertTable replace
            // the bookmark's text; the returned Range can also be used directly.
            range.Select();
            return range;
        }
        /// <summary>
        /// 判断书签是否存在
        /// </summary>
        /// <param name="BookMark">书签名</param>
        /// <returns>布尔，判断是否存在书签</returns>
        public bool BookMarkExists(string BookMark)
        {
            // Exists checks the name without throwing, so it serves as the guard before
            // GetBookmarkRange.
            bool rValue = _oDoc.Bookmarks.Exists(BookMark);     //书签存在
            return rValue;
        }
        /// <summary>
        /// 光标在整个文档头部
        /// </summary>
        public void GotoDocBegin()
        {
            // wdStory means the story the cursor is in: the main text normally, the header or
            // footer while one is being edited.
            object Unit = Microsoft.Office.Interop.Word.WdUnits.wdStory;
            _oWord.Selection.HomeKey(ref Unit, ref _oMissing);
        }
        /// <summary>
        /// 光标移动到整个文档尾部
        /// </summary>
        public void GotoDocEnd()
        {
            object Unit = Microsoft.Office.Interop.Word.WdUnits.wdStory;
            // The same story rule at the end; SetPageHeader and SetPageFooter rely on it to append
            // inside the header or footer.
            _oWord.Selection.EndKey(ref Unit, ref _oMissing);
        }
        /// <summary>
        /// Selection对象,光标移动到指定编号的表格
        /// </summary>
        /// <param name="ntable">表格编号</param>
        public void GoToTheTable(int ntable)
        {
            object Item = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToTable;//定位对象为表格
            // With wdGoToFirst and Count n, GoTo lands on the n-th table counted from the start of
            // the document, 1 for the first.
            object Direction = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToFirst;//从第一个开始计数
            object Count = ntable;//表格编号
            _oWord.Selection.GoTo(ref Item, ref Direction, ref Count, ref _oMissing);//将光标指向位置
            // Only the Find object's formatting is reset; the selection itself is not changed by
            // this line.
            _oWord.Selection.Find.ClearFormatting();//清除查找格式
            // Empties whatever the GoTo left selected; with a collapsed selection no text changes.
            _oWord.Selection.Text = "";
        }
        /// <summary>
        /// 移动光标到表格的指定单元格
        /// </summary>
        public void GotoTableCell(int nTable, int nRow, int nColumn)
        {
            // Table, row and column are all 1-based; an index past the end makes Word raise an
            // error.
            _oDoc.Tables[nTable].Cell(nRow, nColumn).Range.Select();
        }
        /// <summary>
        /// Same as the index overload, for a Table the caller already holds, such as one from the
        /// document's Tables collection.
        /// </summary>
        public void GotoTableCell(Microsoft.Office.Interop.Word.Table nTable, int nRow, int nColumn)
        {
            nTable.Cell(nRow, nColumn).Range.Select();
        }
        /// <summary>
        /// 光标选往下一个单元格
        /// </summary>
        public void GoToRightCell()
        {
            object Unit = Microsoft.Office.Interop.Word.WdUnits.wdCell;
            // Moves in wdCell units, which only have meaning while the selection is inside a
            // table; GoToLeftCell is the mirror.
            _oWord.Selection.MoveRight(ref Unit, ref _oMissing, ref _oMissing);
        }
        /// <summary>
        /// 光标选往上一个单元格
        /// </summary>
        public void GoToLeftCell()
        {
            object Unit = Microsoft.Office.Interop.Word.WdUnits.wdCell;
            _oWord.Selection.MoveLeft(ref Unit, ref _oMissing, ref _oMissing);
        }
        /// <summary>
        /// 光标下移一行
        /// </summary>
        public void GoToDownCell()
        {
            object Unit = Microsoft.Office.Interop.Word.WdUnits.wdLine;
            // Moves by one line, not one cell, so in a cell holding several lines the cursor may
            // stay in the same cell.
            _oWord.Selection.MoveDown(ref Unit, ref _oMissing, ref _oMissing);
        }
        /// <summary>
        /// 光标上移一行
        /// </summary>
        public void GoToUpCell()
        {
            object Unit = Microsoft.Office.Interop.Word.WdUnits.wdLine;
            _oWord.Selection.MoveUp(ref Unit, ref _oMissing, ref _oMissing);
        }
        /// <summary>
        ///  在光标处插入图片
        /// </summary>
        /// <param name="FileName"></param>
        public void InsertPicture(string FileName)
        {
            //在光标处后面插入图片,每次插入图片都是原图大小，插入后不需再次调整图片的大小
            object LinkToFile = false; //图片不作为外部连接
            // With linking off and saving on, the picture is embedded and the saved file does not
            // need the image file later.
            object SaveWithDocument = true;//图片随文档保存
            // Clearing the selected text first lets the picture take the place of a selected
            // bookmark or text.
            _oWord.Selection.Range.Text = "";//清空选中的文字
            // The picture is added inline at the selection at the image's own size; the range
            // argument stays missing, so the selection's range is used.
            _oWord.Selection.InlineShapes.AddPicture(FileName, ref LinkToFile, ref SaveWithDocument, ref _oMissing);

        }
        /// <summary>
        /// 插入另外的word文件
        /// </summary>
        /// <param name="FileName"></param>
        public void InsertWordFile(string FileName)
        {
            object LinkToFile = false;
            object Range = false;
            object Routing = false;
            // The range argument is missing, so the whole file is inserted at the cursor; the
            // three boxed false values fill the remaining optional flags.
            _oWord.Selection.InsertFile(FileName, ref _oMissing, ref LinkToFile, ref Range, ref Routing);
        }
        /// <summary>
        /// 保存Word文件
        /// </summary>
        public void Save()
        {
            // Landscape documents get their page size set from _width and _height just before
            // saving, portrait ones keep theirs; whether the save works or not, the object is
            // disposed afterwards and any error is rethrown.
            try
            {
                //设置Word文件的宽度和高度
                if (_setorientation == Orientation.Landscape)
                {
                    _oDoc.PageSetup.PageWidth = _oWord.CentimetersToPoints(_width);
                    _oDoc.PageSetup.PageHeight = _oWord.CentimetersToPoints(_height);
                }
                // Writes to the path the document already has, so a new document from Add must
                // first go through SaveAs.
                _oDoc.Save();
            }
            catch { throw; }
            finally { Dispose(); }

        }
        /// <summary>
        /// 文件另存为
        /// </summary>
        /// <param name="FileName"></param>
        public void SaveAs(string FileName)
        {
            // Unlike Save, this leaves Word and the document open, so further edits and saves
            // remain possible; the document then carries the new name.
            object fileName = FileName;
            //设置Word文件的宽度和高度
            if (_setorientation == Orientation.Landscape)
            {
                _oDoc.PageSetup.PageWidth = _oWord.CentimetersToPoints(_width);
                _oDoc.PageSetup.PageHeight = _oWord.CentimetersToPoints(_height);
            }
            // The format and every other option are missing, so Word chooses the format itself.
            _oDoc.SaveAs(ref fileName,
                    ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                    ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                    ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);

        }
        /// <summary>
        /// 另存为HTML类型
        /// </summary>
        /// <param name="FileName">文件名</param>
        public void SaveAsHtml(string FileName)
        {
            // Writes a web page and disposes whether or not the save worked; errors are rethrown.
            try
            {
                object fileName = FileName;
                object fileFormat = WdSaveFormat.wdFormatHTML;
                _oDoc.SaveAs(ref fileName, ref fileFormat,
                    ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                    ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                    ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
            }
            catch { throw; }
            finally { Dispose(); }
        }
        /// <summary>
        /// 文件类型导向转换器
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <param name="FileType">文件类型 1--Word文档 2--MS-DOS文本 3--MS-DOS文本(保留换行) 4--Unicode文本 5--筛选过的网页
        /// 6--网页(Html) 7--RTF 8--Word模板 9--纯文本 10--纯文本(保留换行) 11--Unicode文本 12--单个文件网页 13--XML文档</param>
        public void SaveAsHtml(string FileName, int FileType)
        {
            // Number-to-format table; unlike the one-argument overload every error here is
            // swallowed, and the object is disposed in every case, including an unknown FileType,
            // which saves nothing.
            try
            {
                object fileFormat;
                object fileName = FileName;
                int type = FileType;
                switch (type)
                {
                    case 1:
                        fileFormat = WdSaveFormat.wdFormatDocument;
                        _oDoc.SaveAs(ref fileName, ref fileFormat,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
                        break;
                    case 2:
                        fileFormat = WdSaveFormat.wdFormatDOSText;
                        _oDoc.SaveAs(ref fileName, ref fileFormat,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
                        break;
                    case 3:
                        fileFormat = WdSaveFormat.wdFormatDOSTextLineBreaks;
                        _oDoc.SaveAs(ref fileName, ref fileFormat,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
                        break;
                    // Types 4 and 11 both use wdFormatUnicodeText and produce the same output.
                    case 4:
                        fileFormat = WdSaveFormat.wdFormatUnicodeText;
                        _oDoc.SaveAs(ref fileName, ref fileFormat,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
                        break;
                    case 5:
                        fileFormat = WdSaveFormat.wdFormatFilteredHTML;
                        _oDoc.SaveAs(ref fileName, ref fileFormat,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
                        break;
                    case 6:
                        fileFormat = WdSaveFormat.wdFormatHTML;
                        _oDoc.SaveAs(ref fileName, ref fileFormat,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
                        break;
                    case 7:
                        fileFormat = WdSaveFormat.wdFormatRTF;
                        _oDoc.SaveAs(ref fileName, ref fileFormat,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
                        break;
                    case 8:
                        fileFormat = WdSaveFormat.wdFormatTemplate;
                        _oDoc.SaveAs(ref fileName, ref fileFormat,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
                        break;
                    case 9:
                        fileFormat = WdSaveFormat.wdFormatText;
                        _oDoc.SaveAs(ref fileName, ref fileFormat,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
                        break;
                    case 10:
                        fileFormat = WdSaveFormat.wdFormatTextLineBreaks;
                        _oDoc.SaveAs(ref fileName, ref fileFormat,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
                        break;
                    case 11:
                        fileFormat = WdSaveFormat.wdFormatUnicodeText;
                        _oDoc.SaveAs(ref fileName, ref fileFormat,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
                        break;
                    case 12:
                        fileFormat = WdSaveFormat.wdFormatWebArchive;
                        _oDoc.SaveAs(ref fileName, ref fileFormat,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
                        break;
                    case 13:
                        fileFormat = WdSaveFormat.wdFormatXML;
                        _oDoc.SaveAs(ref fileName, ref fileFormat,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing,
                                   ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing, ref _oMissing);
                        break;
                    default:
                        break;
                }
            }
            catch { }
            finally { Dispose(); }
        }
        /// <summary>
        ///删除指定路径的word文件
        /// </summary>        
        /// <param name="AbsoluteFilePath">文件的绝对路径</param>
        public void FileDelete(string AbsoluteFilePath)
        {
            // Works on any path, not only Word files; a missing file or a failed delete passes
            // silently.
            try
            {
                FileInfo file = new FileInfo(AbsoluteFilePath);
                if (file.Exists)
                    file.Delete();
                file = null;
            }
            catch { }
        }
        /// <summary>
        /// 结束Word进程，文件生成后可以调用
        /// </summary>
        public void KillWinWord()
        {
            // Word owned by this object is quit first, so its process can end on its own before
            // the kill loop.
            Dispose();  //关闭Word，释放对象
            System.GC.Collect();
            //进程检查将 winword 程序结束
            // Only those started since this object was created: the user's Word processes stay.
            foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcesses())
            {
                // Any Word process missing from the constructor's snapshot is ended, which
                // includes Word instances started by anything else after this object was created.
                if (p.ProcessName.ToLower() == "winword" && !_otherWords.Contains(p.Id))
                    p.Kill();
            }
        }
        #endregion

        #region 测试
        /// <summary>
        /// A missing bookmark is skipped silently; otherwise the bookmark's range is selected and
        /// the picture replaces its text.
        /// </summary>
        public void InsertPicture(string fileName, string bookmark)
        {
            if (BookMarkExists(bookmark) == false) return;
            GetBookmarkRange(bookmark);
            InsertPicture(fileName);
        }
        /// <summary>
        /// Same guard; the selected bookmark text is replaced with strText through AppendText.
        /// </summary>
        public void InsertText(string strText, string bookmark)
        {
            if (BookMarkExists(bookmark) == false) return;
            GetBookmarkRange(bookmark);
            AppendText(strText);
        }
        /// <summary>
        /// Fills six fixed template bookmarks with values read from the sub-window; InsertText
        /// skips any missing bookmark, so a template may leave some of them out.
        /// </summary>
        public void insertFixedTable(UserC_IR_SubWin UC_IR_subwin)
        {
            TempParameter TS = UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct;
            InsertText(UC_IR_subwin.dcl.filePath.name, "FileName");
            InsertText(TS.humidity.ToString(), "Relative_Humidity");
            InsertText(TS.emissivity.ToString(), "Emissivity");
            // The value from GetFileTime is written with a 24-hour year-month-day
            // hour:minute:second pattern.
            String sTime = AnalysisFunction.GetFileTime(UC_IR_subwin.dcl.get_S_AD_From_IDE_S.shootTime).ToString("yyyy-MM-dd HH:mm:ss");
            InsertText(sTime, "Shooting_Time");
            InsertText(TS.distance.ToString(), "Distance");
            InsertText(TS.evn_temp.ToString(), "Ambient_Temp");
        }
        /// <summary>
        /// A missing bookmark means no table is inserted.
        /// </summary>
        public void insertTable(string bookmark, DataTable dataTable)
        {
            if (BookMarkExists(bookmark) == false) return;
            GetBookmarkRange(bookmark);
            insertTable(dataTable);
        }
        /// <summary>
        /// Builds a table of Rows.Count+1 rows by 2 columns at the selection, each DataRow writing
        /// its first two columns into Word row m; a DataTable with fewer than two columns throws,
        /// and 3 data rows give 4 Word rows with the last one empty.
        /// </summary>
        public void insertTable(DataTable dataTable)//模板表格 自适应列宽问题 输入数据和模板内容字数产生冲突时 强行合并单元格
        {
            // Clearing the selected text first makes the table take the place of the selected
            // bookmark text.
            _oWord.Selection.Range.Text = "";
            Table dyntable = _oDoc.Tables.Add(_oWord.Selection.Range, dataTable.Rows.Count + 1, 2, ref _oMissing, ref _oMissing);
            dyntable.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            dyntable.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
            // m is the 1-based Word row; it starts at 1 because this table has no header row.
            int m = 1;
            foreach (DataRow dr in dataTable.Rows)
            {
                dyntable.Cell(m, 1).Range.Text = dr[0].ToString();
                dyntable.Cell(m, 2).Range.Text = dr[1].ToString();
                m++;
            }
        }
        /// <summary>
        /// Writes a fixed header line and a fixed multi-line footer through the active window and
        /// returns true; on any error it prints the message and stack trace to the console and
        /// returns false, possibly leaving the view inside the header or footer.
        /// </summary>
        public bool AddPageHeaderFooter(string filePath)
        {
            try
            {
                //切换到页眉视图
                _oWord.ActiveWindow.View.Type = WdViewType.wdPrintView;
                // wdSeekPrimaryHeader edits the section's main header rather than a first-page or
                // even-page one.
                _oWord.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryHeader;//设置为页眉视图
                //将要创建的页眉内容插入到页眉文本框中
                _oWord.ActiveWindow.ActivePane.Selection.InsertAfter("示例热像仪器厂");//往页眉里添加文本内容
                // Removes the bottom border of the header paragraph under the cursor.
                _oWord.Selection.ParagraphFormat.Borders[WdBorderType.wdBorderBottom].LineStyle = WdLineStyle.wdLineStyleNone;
                //切换到页脚视图
                _oWord.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekCurrentPageFooter;
                // Unlinking lets this section's footer differ from the previous section's.
                _oWord.Selection.HeaderFooter.LinkToPrevious = false;
                //设置左对齐
                _oWord.Selection.HeaderFooter.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                // Each \r in the literal starts a new paragraph in Word, so the footer gets four
                // lines.
                string context = "Example Thermal Instruments Inc." +
        "\r示例市示例区示例路1号 邮编:000000\r总机 000-00000000 电话 000-00000001\r" +
        "http://www.thermal.example  Email: info@thermal.example ";

                _oWord.ActiveWindow.ActivePane.Selection.InsertAfter(context);
                // Returning to the main document makes later Selection calls act on the body text
                // again.
                _oWord.ActiveWindow.View.SeekView = WdSeekView.wdSeekMainDocument;//回到主文档视图
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 初始化Word模板数据
        /// </summary>
        public void initData()
        {
        }
        /// <summary>
        /// 生成Word报表
        /// </summary>
        //因为有时候内存会被占用好久，所以在finally里再关闭Word
        public void createWord(string templateFile, string fileName_doc)
        {
            // Opens the template, writes it to the new path and always disposes; because Open
            // swallows its own errors, a failed open surfaces as an exception from SaveAs, which
            // is rethrown after Word has been closed.
            try
            {
                //打开模板文档
                Open(templateFile);//.doc;.dotm
                //另存为
                SaveAs(fileName_doc);//.doc
            }
            catch { throw; }
            finally { Dispose(); }
        }
        /// <summary>
        /// WORD转PDF
        /// </summary>
        public void word2PDF()
        {
        }
        /// <summary>
        /// 预览
        /// </summary>
        public void printPreview()
        {
            // Word is made visible because the preview appears in Word's own window.
            _oWord.Visible = true;
            _oWord.PrintPreview = true;
            _oDoc.PrintPreview();
        }

        /// <summary>
        /// 将文档内容复制到RichTextBox中
        /// </summary>
        /// <param name="rtb"></param>
        public void printRichTextBox(RichTextBox rtb)
        {
            // Copies the whole main story to the system clipboard, replacing what was there, and
            // reads back only plain text, so formatting and pictures are lost; clipboard access
            // needs an STA thread.
            _oDoc.ActiveWindow.Selection.WholeStory();
            _oDoc.ActiveWindow.Selection.Copy();
            IDataObject data = Clipboard.GetDataObject();
            rtb.Text = data.GetData(DataFormats.Text).ToString();
        }
        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="rtb"></param>
        /// <param name="fileName"></param>
        public void preview_doc(RichTextBox rtb,string fileName)
        {
            try
            {
                // Starts a second Word instance used only for this preview, separate from _oWord
                // and _oDoc, and quits it in the finally below.
                Microsoft.Office.Interop.Word.ApplicationClass myWord = new Microsoft.Office.Interop.Word.ApplicationClass();//
                Microsoft.Office.Interop.Word.Document myDoc = null;
                object What = fileName;
                // Passed as ReadOnly, so the file is opened read-write even though it is only
                // read.
                object vOpen = false;
                object vVisible = true;
                object vMissing = System.Reflection.Missing.Value;
                try
                {
                    //打开文件
                    myDoc = myWord.Documents.Open(ref What, ref vMissing, ref vOpen,
                                                  ref vMissing, ref vMissing, ref vMissing, ref vMissing, ref vMissing, ref vMissing, ref vMissing, ref vMissing, ref vVisible
                                                  , ref vMissing, ref vMissing, ref vMissing, ref vMissing);
                    myDoc.ActiveWindow.Selection.WholeStory();
                    //复制word里面的数据
                    myDoc.ActiveWindow.Selection.Copy();
                    //向richTextBox1里面粘贴
                    IDataObject data = Clipboard.GetDataObject();
                    // Only the text format is read from the clipboard.
                    rtb.Text = data.GetData(DataFormats.Text).ToString();
                }
                finally
                {
                    //关闭文档
                    if (myDoc != null)
                    {
                        // Close runs before Quit, and both run even when opening or copying fails.
                        myDoc.Close(ref vMissing, ref vMissing, ref vMissing);
                        myDoc = null;
                    }
                    if (myWord != null)
                    {
                        myWord.Quit(ref vMissing, ref vMissing, ref vMissing);
                        myWord = null;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including one from Close or Quit, is shown in a message box instead
                // of reaching the caller.
                MessageBox.Show(e.Message, "遭遇预览错误");
            }
        }
        /// <summary>
        /// 直接打印
        /// </summary>
        public void print()
        {

        }
    }
}
