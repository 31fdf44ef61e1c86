/*
 * Merges several Word documents through Word COM interop. It starts Word, opens the last listed
 * file, inserts each earlier file at the selection followed by a page break, then saves the active
 * document to the output path and closes it. Every input file, including the last, is then deleted
 * whether or not the merge succeeded. Failures at each step are shown in a message box instead of
 * being thrown. Close must be called afterwards to quit the Word instance that makeWordCombine
 * created.
 */
using System;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using System.Collections.Generic;
using System.IO;
namespace MileRex.Business
{
    class WordCombine
    {
        /// <summary>
        /// Passed by ref for every optional COM parameter so Word uses its defaults.
        /// </summary>
        object missing = System.Reflection.Missing.Value;
        Word.Application wordApp;
        Word.Document origDoc;

        private object oPageBreak = Word.WdBreakType.wdPageBreak;      
        private List<string> combineDocs;
        /// <summary>
        /// Held as object because the Word interop methods take these paths as ref object.
        /// </summary>
        private object oLsatDoc;
        private object oOutputDoc;
        public WordCombine(List<string> combineDocs, string oOutputDoc)
        {
            this.combineDocs = combineDocs;
            this.oOutputDoc = oOutputDoc;
            // combineDocs must be non-empty, or this index throws.
            this.oLsatDoc = this.combineDocs[this.combineDocs.Count-1];

        }

        public void makeWordCombine()
        {
            int num = combineDocs.Count;
            try
            {
                wordApp = new Word.ApplicationClass();

                // If opening fails, the error is shown and origDoc is not set, so the next line
                // throws and control jumps to the catch below.
                openLastDoc(oLsatDoc);
                origDoc.Activate();

                for (int i = 0; i < num-1; i++)
                {
                    wordApp.Selection.InsertFile(this.combineDocs[i], ref missing, ref missing, ref missing, ref missing);
                    wordApp.Selection.InsertBreak(ref oPageBreak);
                
                }
                wordApp.ActiveDocument.SaveAs(ref oOutputDoc, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                wordApp.ActiveDocument.Close(ref missing, ref missing, ref missing);
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            // Runs after the try/catch, so the inputs are removed even when the merge failed.
            for (int i = 0; i < num-1; i++)
            {
                delteTempDoc(combineDocs[i]);
            }
                delteTempDoc(oLsatDoc.ToString());
        }

        //中間ファイルを削除
        public void delteTempDoc( string comBineDoc)
        {
            try
            {
                File.Delete(comBineDoc);
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /*このファイルを開く*/
        public void openLastDoc(object oLsatDoc)
        {
           try
           {
               origDoc = wordApp.Documents.Open(ref oLsatDoc,
                   ref missing, ref missing, ref missing, ref missing, ref missing,
                   ref missing, ref missing, ref missing, ref missing, ref missing,
                   ref missing, ref missing, ref missing, ref missing, ref missing);
           }
           catch (System.Exception e)
           {
               MessageBox.Show(e.ToString());
           }
        }


        public void Close()
        {
            try
            {
                // Needs a prior makeWordCombine call; otherwise wordApp is null and the error goes
                // to the message box.
                wordApp.Application.Quit(ref missing, ref missing, ref missing);
                if (wordApp != null)
                {
                    wordApp = null;
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {
                // The collect and wait are repeated so finalizers of released COM wrappers run and
                // Word can exit.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
