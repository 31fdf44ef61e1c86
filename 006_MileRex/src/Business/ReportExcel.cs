/*
 * Writes a temperature data matrix to a new Excel workbook through COM automation. makeReport
 * starts Excel, trims the new workbook to its active sheet, has loadFramData fill a newly added
 * data sheet, and saves to fileFullName. Its finally block closes, quits and releases every COM
 * object whether or not the save succeeded. Callers must set fileFullName, tempData and
 * UC_IR_subwin before makeReport, because loadFramData reads them directly. When the export asks
 * for parameters, ExportTempParameter fills the first six rows and the matrix starts below them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.UserControls.UserC_Channel;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.Office.Interop.Excel;

namespace MileRex.Business
{
    partial class ReportExcel
    {
        /// <summary>
        /// COM references kept in fields so the finally block in makeReport can close and release
        /// each one and then set it to null.
        /// </summary>
        Microsoft.Office.Interop.Excel.Application ThisApplication = null;
        Microsoft.Office.Interop.Excel.Workbooks m_objBooks = null;
        Microsoft.Office.Interop.Excel._Workbook ThisWorkbook = null;
        /// <summary>
        /// The data sheet made by AddDatasheet; every cell write in this class goes through it.
        /// </summary>
        Microsoft.Office.Interop.Excel.Worksheet xlSheet = null;
        private FormMain fm;
        public FormAnalysis fAnalysis { get; set; }
        public UserC_IR_SubWin UC_IR_subwin { get; set; }
        public string fileFullName { get; set; }
        public string[] tempData { get; set; }
        public float[] tempLimit { get; set; }
        public Export TempExport { get; set; }
        public ReportExcel(FormMain fm) 
        {
            this.fm = fm;
        }
        public void makeReport(Export TempExport) 
        {
            this.fAnalysis = fAnalysis;
            this.TempExport = TempExport;
            xlSheet = null;
            ThisApplication = new Microsoft.Office.Interop.Excel.Application();
            m_objBooks = ThisApplication.Workbooks;
            ThisWorkbook = m_objBooks.Add(System.Type.Missing);
            // With alerts off, Excel does not prompt for confirmation when sheets are deleted or
            // when SaveAs overwrites an existing file.
            ThisApplication.DisplayAlerts = false;
            // Leaves only the active sheet, so AddDatasheet inserts the data sheet right after it.
            DeleteSheet();
            try
            {
                loadFramData();
                ThisWorkbook._SaveAs(fileFullName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the workbook and quits Excel first, then releases the sheet, workbook,
                // collection and application; the GC pass with finalizers waited for lets the
                // Excel process exit.
                ThisWorkbook.Close(Type.Missing, Type.Missing, Type.Missing);
                m_objBooks.Close();
                ThisApplication.Quit();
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
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }
        public void Dispose()
        {
        }
        public void loadFramData() {
            AddDatasheet(0);
            // The worksheet's total column count; it decides below whether the matrix fits and in
            // which orientation it is written.
            int colNum = xlSheet.Cells.Columns.Count;
            int rowBegin;
            int k = 0;
            if (TempExport.flag_TempParameter)
            {
                ExportTempParameter();               
                rowBegin = 1 + 6;
                // The end row grows by the same 6 rows so the number of data rows stays the same.
                // This changes TempExport, so calling again with the same object shifts it again.
                TempExport.dataHeight = TempExport.dataHeight+6;
            }
            else 
            {
                rowBegin = 1;
            }

            // Stops with a message before any data is written when the sheet has fewer columns
            // than the image's original height.
            if (colNum < UC_IR_subwin.dcl.imageSize.size_original.Height)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("C029"), fm.languageFun.GetCodeText("Info"));
                return;
            }
            // Maximum is set after the 6-row shift, so it matches the last row that gets written.
            FormBar formBar = new FormBar();
            formBar.progressBar_loader.Maximum = TempExport.dataHeight;
            formBar.label_Tilele_L1111.Text = fm.languageFun.GetCodeText("C043");
            formBar.Show();
            // When the sheet has fewer columns than the image's original width, the matrix is
            // written transposed: each data row goes down one worksheet column.
            if (colNum < UC_IR_subwin.dcl.imageSize.size_original.Width)
            {
                // Bound is inclusive: with dataHeight 10 and no parameters, rows 1 to 10 are
                // written.
                for (; rowBegin <= TempExport.dataHeight; rowBegin++)
                {
                    // k walks tempData in row order; e.g. dataHeight 10 and dataWidth 4 with
                    // parameters writes rows 7 to 16 and reads tempData[0] to tempData[39].
                    for (int colIndex = 1; colIndex <= TempExport.dataWidth; colIndex++)
                    {
                        xlSheet.Cells[colIndex, rowBegin] = tempData[k];
                        k++;
                    }
                    // Repaints the main form after each row, in this branch only.
                    fm.Refresh();
                    // rowBegin stays at or below dataHeight, so it never exceeds the progress bar
                    // Maximum.
                    formBar.progressBar_loader.Value = rowBegin;
                    formBar.label_text.Text = rowBegin.ToString() + fm.languageFun.GetCodeText("C044");
                }
            }
            else
            {                
                // Normal orientation: row rowBegin and column colIndex.
                for (; rowBegin <= TempExport.dataHeight; rowBegin++)
                {
                    for (int colIndex = 1; colIndex <= TempExport.dataWidth; colIndex++)
                    {
                        xlSheet.Cells[rowBegin, colIndex] = tempData[k];
                        k++;
                    }
                    formBar.progressBar_loader.Value = rowBegin;
                    formBar.label_text.Text = rowBegin.ToString() + fm.languageFun.GetCodeText("C044");
                }              
            }
            formBar.Close();
        }
        private void ExportTempParameter()
        {
            if (TempExport.flag_TempParameter)
            {
                // Parameter texts are taken by index, with indices 3 and 2 placed in rows 3 and 4
                // in that order; column A holds each label and value.
                string[] targetParameter = fm.opeateListView.getParameterStr(UC_IR_subwin.fAnalysis, "-1");
                TempParameter parTemp = UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct;
                // The sensor temperature is converted to a display string and followed by the
                // current unit text.
                string tempstr = fm.convertTemp.convertParameterTempDataToStr(parTemp.evn_temp, parTemp.tempStander) + fm.convertTemp.showUnit();
                xlSheet.Cells[1, 1] = fm.languageFun.GetFormText("L0260") + ": " + targetParameter[0];
                xlSheet.Cells[2, 1] = fm.languageFun.GetFormText("L0247") + ": " + targetParameter[1];
                xlSheet.Cells[3, 1] = fm.languageFun.GetFormText("L0263") + ": " + targetParameter[3];
                xlSheet.Cells[4, 1] = fm.languageFun.GetFormText("L0245") + ": " + targetParameter[2];
                xlSheet.Cells[5, 1] = fm.languageFun.GetFormText("L0264") + ": " + targetParameter[4];
                xlSheet.Cells[6, 1] = fm.languageFun.GetCodeText("SensorTemp") + ": " + tempstr;
            }

        }
        private void DeleteSheet()
        {
            // Deletes every sheet except the active one, leaving the workbook with a single sheet.
            foreach (Worksheet sheet in ThisWorkbook.Worksheets)
            {
                if (sheet != ThisApplication.ActiveSheet)
                {
                    sheet.Delete();
                }
            }
        }
        private void ExplainSheet(DataChannel dcl)
        {
            foreach (Worksheet sheet in ThisWorkbook.Worksheets)
            {
                if (sheet == ThisApplication.ActiveSheet)
                {
                    sheet.Name = "标题";
                    sheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
                    sheet.Cells.Font.Name = "黑体";
                    sheet.Cells[3, 5] = "示例机构红外监测报告文件";
                    sheet.Cells[4, 2] = "数据文件说明";
                    sheet.Cells[5, 2] = "";
                    sheet.get_Range(sheet.Cells[3, 5], sheet.Cells[3, 15]).Rows.RowHeight = 80;

                    Microsoft.Office.Interop.Excel.Range range = sheet.get_Range(sheet.Cells[5, 2], sheet.Cells[5, 13]);
                    range.Rows.RowHeight = 80;
                    range.Merge(true);
                    range.WrapText = true; 
                    range.HorizontalAlignment = XlHAlign.xlHAlignCenter; 
                    range.VerticalAlignment = XlHAlign.xlHAlignCenter; 
                    range.Font.Name = "宋体"; 

                    sheet.get_Range("A1", "M22").Cells.Interior.Color = Color.FromArgb(255, 255, 255).ToArgb();
                }
            }
        }
        private void AddDatasheet(Int16 index)
        {
            // Inserts the new sheet after the workbook's active sheet and keeps it in xlSheet;
            // index is not used.
            xlSheet = (Worksheet)ThisWorkbook.Worksheets.Add(Type.Missing, ThisWorkbook.ActiveSheet, Type.Missing, Type.Missing);
        }
        public bool isTempListEmpty(DataChannel dcl) 
        {
            bool falgEmpty = true;
            return falgEmpty;
        }
    }
}
