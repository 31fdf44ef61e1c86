/*
 * Builds an Excel workbook through COM interop, lets loadFramData run against it, saves it to a
 * file path taken from the main form's data, and then closes Excel and releases the COM objects
 * held in fields, whether or not the save succeeded.
 */
using System;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Drawing;
using MileRex.Data;
using MileRex.Component;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace MileRex.Business
{
    partial class ReportExcel
    {
        /// <summary>
        /// Target of SaveAs; assigned only in the setup branch, from fm.dfm.importFilePath.
        /// </summary>
        private string path;
        private FormprogressBar fBar;


        /// <summary>
        /// Convert.ToInt16 throws OverflowException for an i outside the short range, before any
        /// Excel work starts. Once the finally block completes, the workbook and application fields
        /// are null, so the next call runs setup again.
        /// </summary>
        public void makeReport(int i,FormAnalysis fAnalysis,FormprogressBar fBar)
        {
           short state;
           state = Convert.ToInt16(i);
           this.fAnalysis = fAnalysis;
           this.fBar = fBar;
            if(state==0 || ThisWorkbook == null || ThisApplication == null)
            {
                 path =fm.dfm.importFilePath;
                 // Setup runs for state 0, or for any other value when no workbook is open from an
                 // earlier call.
                 xlSheet = null;
                 ThisApplication = new Excel.ApplicationClass();
                //创建工作簿
                m_objBooks = (Excel.Workbooks)ThisApplication.Workbooks;
                ThisWorkbook = (Excel._Workbook)(m_objBooks.Add(System.Reflection.Missing.Value));
                // Suppresses Excel prompts, so SaveAs replaces an existing file at path without
                // asking.
                ThisApplication.DisplayAlerts = false;
                DeleteSheet();
            }
           try
           {
           loadFramData();
               ThisWorkbook.SaveAs(path, Missing.Value, Missing.Value,Missing.Value,Missing.Value,
                   Missing.Value,Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value,Missing.Value,
                   Missing.Value, Missing.Value);
            }

           catch (Exception e)
           {
               // On failure the progress form is closed and the message shown; the finally block
               // still closes the unsaved workbook.
               fBar.Close();
               System.Windows.Forms.MessageBox.Show(e.Message);
           }
           finally
           {

               ThisWorkbook.Close(Missing.Value, Missing.Value, Missing.Value);
               ThisApplication.Workbooks.Close();
               ThisApplication.Quit();
               //finally to remind operator to clear the memory
               if (xlSheet != null)
               {
                   Marshal.ReleaseComObject(xlSheet);
                   xlSheet = null;
               }
               Marshal.ReleaseComObject(ThisWorkbook);
               Marshal.ReleaseComObject(m_objBooks);
               Marshal.ReleaseComObject(ThisApplication);
               ThisWorkbook = null;
               m_objBooks = null;
               ThisApplication = null;
               GC.Collect();
           }
        }

 




    }
}
