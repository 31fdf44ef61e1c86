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
    class ReportExcel
    {
        private Excel.Application ThisApplication;
        private Excel.Workbooks m_objBooks;
        private Excel._Workbook ThisWorkbook;
        private Excel.Worksheet xlSheet;
        private string path;
        private FormMain fm;
        private FormAnalysis fAnalysis;
        private FormprogressBar fBar;

        public ReportExcel(FormMain fm)
        {
            this.fm=fm;
        }

        public void makeReport(int i,FormAnalysis fAnalysis,FormprogressBar fBar)
        {
           short state;
           state = Convert.ToInt16(i);
           this.fAnalysis = fAnalysis;
           this.fBar = fBar;
            if(state==0)
            {
                 path =fm.dfm.importFilePath;
                 // Setup runs only for state 0; for any other value the workbook fields keep the
                 // values from an earlier call.
                 xlSheet = new Excel.WorksheetClass();
                 ThisApplication = new Excel.ApplicationClass();
                //创建工作簿
                m_objBooks = (Excel.Workbooks)ThisApplication.Workbooks;
                ThisWorkbook = (Excel._Workbook)(m_objBooks.Add(System.Reflection.Missing.Value));
                // DisplayAlerts is turned off so SaveAs overwrites an existing file without a
                // prompt and sheet deletion raises no confirmation dialog.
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
               fBar.Close();
               System.Windows.Forms.MessageBox.Show(e.Message);
           }
           finally
           {

               ThisWorkbook.Close(Missing.Value, Missing.Value, Missing.Value);
               ThisApplication.Workbooks.Close();
               ThisApplication.Quit();
               //finally to remind operator to clear the memory
               Marshal.ReleaseComObject(ThisWorkbook);
               Marshal.ReleaseComObject(ThisApplication);
               ThisWorkbook = null;
               ThisApplication = null;
               GC.Collect();
           }
        }

       public void Dispose()
        {
        }
 
        /// <summary>
        /// 插入框选数据
        /// </summary>
        public void loadFramData()
        {
            AddDatasheet(0);

            // Column count of the sheet sets the format limit; if the image height does not fit,
            // the export stops with a message.
            int colWidth = xlSheet.Cells.Columns.Count;
            int index = 0;
            if (colWidth < fAnalysis.dcl.imageHeight)
            {
                System.Windows.Forms.MessageBox.Show(fm.ds.MessageLanguage("excleEdition",fm.dfm.systemLanguage), 
                    fm.ds.MessageLanguage("err", fm.dfm.systemLanguage),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                fBar.Close();
                fBar = null;
                return;
            }
            string waitData = "waitexportdata";
            string showText;
            showText = fm.ds.sysytemsurpluslang(waitData, fm.dfm.systemLanguage);
            fBar.progressBar.Maximum = fAnalysis.dcl.importData.Length;
            // When the width exceeds the column count, the grid is transposed: image rows go to
            // sheet columns and pixels along a row go down the rows.
            if (colWidth < fAnalysis.dcl.imageWidth)
            {
                for (int h = 1; h <= fAnalysis.dcl.imageHeight; h++)
                {
                    for (int i = 1; i <= fAnalysis.dcl.imageWidth; i++)
                    {
                        // importData is read row by row, so index h*width + i matches pixel (row
                        // h, column i) in 1-based terms.
                        xlSheet.Cells[i, h] = Math.Round(fAnalysis.dcl.importData[index],1).ToString(fm.cultureInfo);
                        index++;
                        // The progress maximum is importData.Length, so data shorter than
                        // height*width makes the index overrun the array before the bar fills.
                        fBar.progressBar.Value = index;
                        fBar.label_clew.Text = showText;
                        fBar.Refresh();
                    }
                 }
            }
            else
            {
                for (int h = 1; h <= fAnalysis.dcl.imageHeight; h++)
                {
                    for (int i = 1; i <= fAnalysis.dcl.imageWidth; i++)
                    {
                        xlSheet.Cells[h, i] = Math.Round(fAnalysis.dcl.importData[index],1).ToString(fm.cultureInfo);
                        index++;
                        fBar.progressBar.Value = index;
                        if (index % 10 == 0)
                        {
                            fBar.label_clew.Text = showText;
                        }
                        else
                        {
                            fBar.label_clew.Text = showText;
                        }
                        fBar.Refresh();
                    }
                }
            }
            fBar.Close();
        }

        /// <summary>
        /// 删除多余sheet
        /// </summary>
        private void DeleteSheet()
        {
            // Every sheet except the active one is removed, leaving one sheet for AddDatasheet to
            // insert after.
            foreach (Excel.Worksheet item in ThisWorkbook.Worksheets)
            {
                //将item与当前活动的ActiveSheet进行比较,用于查找当前活动的ActiveSheet
                if (item != (Excel.Worksheet)ThisApplication.ActiveSheet)
                    item.Delete();
            }
        }

        /// <summary>
        /// 添加NR-180信息工作表
        /// </summary>
        private void ExplainSheet(DataChannel dcl)
        {
            foreach (Excel.Worksheet item in ThisWorkbook.Worksheets)
            {
                if (item == (Excel.Worksheet)ThisApplication.ActiveSheet)
                {
                    item.Name = "标题";
                    item.PageSetup.Orientation =
                      Excel.XlPageOrientation.xlLandscape;
                    item.Cells.Font.Name = "黑体";
                    item.Cells[3, 5] = "示例机构红外监测报告文件";
                    item.Cells[4, 2] = "数据文件说明";
                    item.Cells[5, 2] = dcl.ad_decp;
                    item.get_Range(item.Cells[3, 5], item.Cells[3, 15]).Rows.RowHeight = 80;
                    Excel.Range rge5 = item.get_Range(item.Cells[5, 2], item.Cells[5, 13]);
                    rge5.Rows.RowHeight = 80;
                    rge5.Merge(true);
                    rge5.WrapText = true;
                    rge5.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    rge5.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    rge5.Font.Name = "宋体";
                   item.get_Range("A1", "M22").Cells.Interior.Color =
                          Color.FromArgb(255, 255, 255).ToArgb();
                }
            }
        }

        private void AddDatasheet(short index)
        {
            // The new sheet goes after the active sheet and becomes xlSheet, which loadFramData
            // fills.
            xlSheet = (Excel.Worksheet)ThisWorkbook.Worksheets.Add((object)System.Reflection.Missing.Value, (object)ThisWorkbook.ActiveSheet,
          (object)System.Reflection.Missing.Value, (object)System.Reflection.Missing.Value);

            // The name is "数据" plus the index; Excel rejects duplicate sheet names, so a second
            // call with the same index in one workbook fails.
            xlSheet.Name = "数据" + index.ToString();
        }

        public bool isTempListEmpty(DataChannel dcl)
        {
            bool flag = true;
            return flag;
        }
    }
}
