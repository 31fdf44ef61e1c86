/*
 * Merges several Word files into one through Word automation. The constructor keeps the input
 * paths and output path, and treats the last input as the base document. makeWordCombine opens
 * that base, inserts each other input at the selection with a page break after it, then saves the
 * result under the output path and closes it; its second overload also writes header and footer
 * text. In both cases every input file is deleted afterwards, even when merging failed, and errors
 * are logged and shown in a message box rather than thrown. Close quits the Word instance and
 * forces garbage collection; it must follow makeWordCombine, which is where wordApp is created.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word ;
using System.Reflection ;
using System.Windows.Forms;
using System.IO;

namespace MileRex.Business
{
    class WordCombine
    {
        
         Microsoft.Office.Interop.Word.Application wordApp;
        Microsoft.Office.Interop.Word.Document origDoc;
        List<string> combineDocs;
        /// <summary>
        /// Missing.Value stands for every optional COM argument left at Word's default; the interop
        /// methods take these by ref, so they are held in fields.
        /// </summary>
        object missing = System.Reflection.Missing.Value;
        object oLsatDoc;
        object oOutputDoc;
        /// <summary>
        /// Boxed as object because InsertBreak takes its break type by ref.
        /// </summary>
        object oPageBreak = Microsoft.Office.Interop.Word.WdBreakType.wdPageBreak;
        public WordCombine(List<string> combineDocs,string oOutputDoc)
        {
            this.combineDocs = combineDocs;
            this.oOutputDoc = oOutputDoc ;

            // The last path is the base document that the others are inserted into; an empty list
            // throws ArgumentOutOfRangeException here.
            this.oLsatDoc = this.combineDocs[this.combineDocs.Count - 1];
        }
        public void makeWordCombine()
        {   int count = combineDocs.Count ;
            try
            {
                // Starts a new Word instance on each call; it is quit only by Close.
                wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
               
                openLastDoc(oLsatDoc);
                origDoc.Activate();
                
                 // Every input except the last is inserted. With a single input, the loop does
                 // nothing and the base alone is saved under the output path.
                 for (int i = 0; i < count - 1; i++)
                {
                    wordApp.Selection.InsertFile(combineDocs[i], ref missing, ref missing, ref missing, ref missing);
                    wordApp.Selection.InsertBreak(ref oPageBreak);
                }
                 // After SaveAs the active document is bound to the output path, so closing it
                 // without saving changes loses nothing.
                 wordApp.ActiveDocument.SaveAs(ref oOutputDoc, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);            
               
                 object saveOption = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
                 wordApp.ActiveDocument.Close(ref saveOption, ref missing, ref missing);
            }
            catch (System.Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                MessageBox.Show(e.ToString());
            }
            finally
            {
                // Deletes every input, the base included, whether or not the merge succeeded; the
                // output file is kept.
                for (int i = count - 1; i >= 0; i--)
                {
                    delteTempDoc(combineDocs[i]);                
                }
            }
        }
        public void makeWordCombine(string header,string footer)
        {
            int count = combineDocs.Count;
            try
            {
                wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();

                openLastDoc(oLsatDoc);
                origDoc.Activate();

                for (int i = 0; i < count - 1; i++)
                {
                    wordApp.Selection.InsertFile(combineDocs[i], ref missing, ref missing, ref missing, ref missing);
                    wordApp.Selection.InsertBreak(ref oPageBreak);
                }
                wordApp.ActiveDocument.SaveAs(ref oOutputDoc, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

                // Header and footer are applied after SaveAs, to the document now bound to the
                // output path.
                setPageHeaderFooter(header, footer); 

                // The header and footer changes are saved to the output file when it closes.
                object saveOption = Microsoft.Office.Interop.Word.WdSaveOptions.wdSaveChanges;
                wordApp.ActiveDocument.Close(ref saveOption, ref missing, ref missing);
            }
            catch (System.Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                MessageBox.Show(e.ToString());
            }
            finally
            {
                for (int i = count - 1; i >= 0; i--)
                {
                    delteTempDoc(combineDocs[i]);
                }
            }
        }

        /// <summary>
        /// Writes fixed text into the header and footer of the active window's current page, then
        /// saves origDoc. Any failure is printed to the console and returns false. It relies on
        /// wordApp and origDoc being set by an earlier open.
        /// </summary>
        public bool AddPageHeaderFooter()
        {
            try
            {
                // Normal and outline views are switched to print layout before SeekView moves into
                // the header and footer panes.
                if (wordApp.ActiveWindow.ActivePane.View.Type == WdViewType.wdNormalView ||
   
                     wordApp.ActiveWindow.ActivePane.View.Type == WdViewType.wdOutlineView)     
                {     
                    wordApp.ActiveWindow.ActivePane.View.Type = WdViewType.wdPrintView;
                }
                 //转到页眉页脚视图     
                wordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekCurrentPageHeader;   
  
                //选择"链接到前一个"（可选）    
                wordApp.Selection.HeaderFooter.LinkToPrevious = false;   
  
                //设置段落对齐方式：Word.WdParagraphAlignment.wdAlignParagraphCenter 居中
                wordApp.Selection.HeaderFooter.Range.ParagraphFormat.Alignment =Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;    
  
                wordApp.Selection.HeaderFooter.Range.Text = "页眉内容";

                //转到页眉页脚视图      
                wordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekCurrentPageFooter;    
      
                //选择"链接到前一个"（可选）    
                wordApp.Selection.HeaderFooter.LinkToPrevious = false;    
                //设置段落对齐方式：Word.WdParagraphAlignment.wdAlignParagraphCenter 居中    
                wordApp.Selection.HeaderFooter.Range.ParagraphFormat.Alignment =Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;    
                wordApp.ActiveWindow.ActivePane.Selection.InsertAfter("页脚内容");  

                wordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekMainDocument;    
      
                 origDoc.Save(); 
                return true;
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// 讲页眉页脚设置在每页上
        /// </summary>
        /// <param name="header">页眉的文本</param>
        /// <param name="footer">页脚的文本</param>

        public void setPageHeaderFooter(string header, string footer)
        {
            // Returns at once when both texts are empty; otherwise each non-empty part is written
            // on its own.
            if ((string.IsNullOrEmpty(header)) && string.IsNullOrEmpty(footer))
            {
                return;
            }

            if (wordApp.ActiveWindow.ActivePane.View.Type == WdViewType.wdNormalView ||
                         wordApp.ActiveWindow.ActivePane.View.Type == WdViewType.wdOutlineView)
            {
                wordApp.ActiveWindow.ActivePane.View.Type = WdViewType.wdPrintView;
            }

            if (!string.IsNullOrEmpty(header))
            {
                //转到页眉页脚视图 
                wordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekCurrentPageHeader;

                // Unlinking from the previous section keeps this header from being shared with an
                // earlier section.
                wordApp.Selection.HeaderFooter.LinkToPrevious = false;

               //设置段落对齐方式：Word.WdParagraphAlignment.wdAlignParagraphCenter 居中
               wordApp.Selection.HeaderFooter.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;

               // The header text replaces the whole header range and is wrapped in brackets, so
               // "Report" becomes "[Report]"; the range is then set to 20 pt.
               wordApp.Selection.HeaderFooter.Range.Text = "["+header+"]";

               wordApp.Selection.HeaderFooter.Range.Font.Size = 20;
            }
           

            if (!string.IsNullOrEmpty(footer))
            {
                //转到页眉页脚视图  
                wordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekCurrentPageFooter;

                wordApp.Selection.HeaderFooter.LinkToPrevious = false;
                //设置段落对齐方式：Word.WdParagraphAlignment.wdAlignParagraphCenter 居中    
                wordApp.Selection.HeaderFooter.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                // The footer is appended after the current selection in the footer pane instead of
                // replacing the range; the whole footer range is then set to 10 pt.
                wordApp.ActiveWindow.ActivePane.Selection.InsertAfter(footer);

                wordApp.Selection.HeaderFooter.Range.Font.Size = 10;
            }

                // Returns to the main document, so later selection operations act on the body.
                wordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekMainDocument;

                float spacing = 0.2f;
                System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentUICulture;
                 // 0.2 cm converts to about 5.67 points, which becomes both the header and footer
                 // distance from the page edge.
                 wordApp.ActiveDocument.PageSetup.HeaderDistance = wordApp.CentimetersToPoints(spacing);
                 wordApp.ActiveDocument.PageSetup.FooterDistance = wordApp.CentimetersToPoints(spacing);
        }

        /// <summary>
        /// 删除生成的临时文件
        /// </summary>
        /// <param name="comBineDoc"></param>
        public void delteTempDoc(string comBineDoc)
        {
            try
            {
                // File.Delete does not throw for a missing file. Other failures, such as a locked
                // file, are logged and shown, and the caller's loop moves on to the next path.
                File.Delete(comBineDoc);
            }
            catch (System.Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// 打开文档
        /// </summary>
        /// <param name="oLsatDoc"></param>

        public void openLastDoc(object oLsatDoc)
        {
            try
            { 
                 // On failure the error is logged and shown, and origDoc keeps its earlier value,
                 // which is null on a fresh instance. The caller's following origDoc call then
                 // fails and lands in its catch.
                 origDoc = wordApp.Documents.Open(ref oLsatDoc, ref missing, ref missing, ref missing,
                      ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                      ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            }
            catch (System.Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                MessageBox.Show(e.ToString());
            }
        }

        public void Close()
        {
            try
            {
                // Quits Word with default save options and then drops the reference.
                wordApp.Application.Quit(ref missing, ref missing, ref missing);
                if (wordApp != null)
                {
                    wordApp = null;
                }
               
            }
            catch (System.Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                MessageBox.Show(e.ToString());
            }
            finally
            {
                // Two collect-and-wait rounds let the finalizers of the COM wrappers run, so their
                // references to Word are released.
                GC.Collect();
                GC.WaitForPendingFinalizers();//垃圾回收
                GC.Collect();
                GC.WaitForPendingFinalizers();//垃圾回收
                
            }
        }


    }
}
