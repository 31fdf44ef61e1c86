/*
 * Writes thermal image temperature data to the file path held in fm.dfm.importFilePath, choosing
 * the format by the path's extension. An .XLS path shows a progress form and hands the analysis
 * stored by importData to ReportExcel. A .TXT or .CSV path writes every analysis in
 * dfm.dataImportList through the StreamWriter that InitTxt opens, one grid row per line, then
 * shows a localized count. Any other extension writes nothing. The shared writer swWrite must be
 * opened by InitTxt before any write, and importTxtFormat closes it at the end.
 */
namespace MileRex.Business
{
    using MileRex;
    using MileRex.Component;
    using MileRex.DataAccess;
    using System;
    using System.IO;
    using System.Windows.Forms;

    public class TempDataImport
    {
        /// <summary>
        /// Path the writer opens; InitTxt fills it from importFilePath, not from its own argument.
        /// </summary>
        private string logpath;

        private FormMain fm;
        private ReportExcel rExcel;

        private FormAnalysis fAnalysis;
        private FormprogressBar fBar;
        private DataSql ds;
        /// <summary>
        /// Opened by InitTxt, written by importTxtFormat and write2File, and closed only by
        /// importTxtFormat.
        /// </summary>
        private StreamWriter swWrite;

        public TempDataImport(FormMain fm)
        {
            this.fm = fm;
            this.ds = fm.ds;
        }

        /// <summary>
        /// Opens swWrite on importFilePath, so repeated exports to an existing file add to it
        /// rather than replace it.
        /// </summary>
        public void InitTxt(string sCurDate)
        {
            if ((sCurDate != "") || (sCurDate != null))
            {
                this.logpath = this.fm.dfm.importFilePath;
            }
            // A missing file is created; an existing one is opened for appending so its earlier
            // contents stay.
            if (!File.Exists(this.logpath))
            {
                this.swWrite = File.CreateText(this.logpath);
            }
            else
            {
                this.swWrite = File.AppendText(this.logpath);
            }
        }

        /// <summary>
        /// Stores the analysis used by the XLS route and by write2File, then picks the output
        /// route.
        /// </summary>
        public void importData(FormAnalysis fAnalysis)
        {
            this.fAnalysis = fAnalysis;
            this.importDataformat();
        }

        public void importDataformat()
        {
            // Upper-casing lets "scan.csv" and "SCAN.Csv" both match ".CSV".
            string extension = Path.GetExtension(this.fm.dfm.importFilePath).Trim().ToUpper();
            if (extension != null)
            {
                if (extension != ".XLS")
                {
                    if ((extension != ".TXT") && (extension != ".CSV"))
                    {
                        return;
                    }
                }
                else
                {
                    // The progress form is shown and painted before the work starts, and is passed
                    // into makeReport.
                    this.fBar = new FormprogressBar(this.fm);
                    this.fBar.Show();
                    this.fBar.Refresh();
                    this.rExcel = new ReportExcel(this.fm);
                    this.importXlsFormat();
                    return;
                }
                // .TXT and .CSV share this route; the extension only decides whether header lines
                // are written.
                this.importTxtFormat(extension);
            }
        }

        public void importTxtFormat(string strExtension)
        {
            DateTime time = DateTime.Now;
            time.ToShortDateString();
            this.InitTxt(this.fm.dfm.importFilePath);
            int imageCount = 0;
            string rangeKey = "temptange";
            string unitKey = "unit";
            foreach (FormAnalysis analysis in this.fm.dfm.dataImportList)
            {
                if (strExtension == ".TXT")
                {
                    // For .TXT, each image starts with its file name and a line giving max -- min
                    // temperature and the unit in the current temperature format.
                    this.swWrite.WriteLine(analysis.dcl.fileFullName);
                    this.swWrite.WriteLine(this.fm.ds.sysytemsurpluslang(rangeKey, this.fm.dfm.systemLanguage) + ":" + this.fm.aFunction.convertTempData(this.fm.dfm.tempFormat, analysis.dcl.importMaxTemp, false) + " -- " + this.fm.aFunction.convertTempData(this.fm.dfm.tempFormat, analysis.dcl.importMinTemp, false) + "     " + this.fm.ds.sysytemsurpluslang(unitKey, this.fm.dfm.systemLanguage) + ":" + this.fm.aFunction.showUnit(this.fm.dfm.tempFormat));
                }
                int readingCount = 0;
                for (int i = 0; i < analysis.dcl.importData.Length; i++)
                {
                    readingCount++;
                    // Readings at or below -9999 become empty fields, so later values keep their
                    // column positions.
                    if (analysis.dcl.importData[i] <= -9999f)
                    {
                        this.swWrite.Write("");
                    }
                    else
                    {
                        this.swWrite.Write(this.fm.proFunction.getTempDataStr(this.fm.dfm.tempFormat, analysis.dcl.importData[i], false, 2));
                    }
                    // A line break replaces the separator after every imageWidth readings; with
                    // width 320, rows end after readings 320, 640 and so on. Otherwise the
                    // separator is a comma, or a semicolon when checkAsComma is true.
                    if (((readingCount % analysis.dcl.imageWidth) == 0) && (i != 0))
                    {
                        this.swWrite.WriteLine();
                    }
                    else if (!this.fm.aFunction.checkAsComma())
                    {
                        this.swWrite.Write(",");
                    }
                    else
                    {
                        this.swWrite.Write(";");
                    }
                }
                // imageCount counts images and is reported in the closing message; an empty export list
                // still writes nothing and reports zero.
                imageCount++;
                // These blank lines separate one image's block from the next.
                this.swWrite.WriteLine();
                this.swWrite.WriteLine();
            }
            // Releases the file; swWrite cannot be written again until InitTxt reopens it.
            this.swWrite.Flush();
            this.swWrite.Close();
            this.swWrite.Dispose();
            string exportKey = "export";
            string tempDataKey = "tempdata";
            string infoKey = "info";
            // The count is the number of analyses written from the list.
            MessageBox.Show(this.ds.MessageLanguage(exportKey, this.fm.dfm.systemLanguage) + " " + imageCount.ToString() + " " + this.ds.MessageLanguage(tempDataKey, this.fm.dfm.systemLanguage), this.ds.MessageLanguage(infoKey, this.fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Writes fAnalysis bottom row first, e.g. i=240, j=1 gives index 76480 and i=1, j=320
        /// gives 319. Unlike importTxtFormat, every value, including the last in a row, is followed
        /// by a separator, and only values strictly below -9999 are left empty.
        /// </summary>
        public void write2File()
        {
            int index = 0;
            // Walks a fixed 240 by 320 grid from the last row up; index ((i - 1) * 320) + (j - 1)
            // must stay within importData.
            for (int i = 240; i > 0; i--)
            {
                for (int j = 1; j <= 320; j++)
                {
                    index = ((i - 1) * 320) + (j - 1);
                    if (this.fAnalysis.dcl.importData[index] < -9999f)
                    {
                        this.swWrite.Write("");
                        this.swWrite.Write(!this.fm.aFunction.checkAsComma() ? "," : ";");
                    }
                    else
                    {
                        this.swWrite.Write(this.fm.proFunction.getTempDataStr(this.fm.dfm.tempFormat, this.fAnalysis.dcl.importData[index], false, 2));
                        if (!this.fm.aFunction.checkAsComma())
                        {
                            this.swWrite.Write(",");
                        }
                        else
                        {
                            this.swWrite.Write(";");
                        }
                    }
                }
                this.swWrite.WriteLine();
            }
        }

        /// <summary>
        /// Needs rExcel and fBar, which importDataformat creates just before calling this.
        /// </summary>
        public void importXlsFormat()
        {
            this.rExcel.makeReport(0, this.fAnalysis, this.fBar);
            // Clearing TopMost lets the following message box appear above the progress form.
            this.fBar.TopMost = false;
            string infoKey = "info";
            string exportSucKey = "exportsuc";
            MessageBox.Show(this.ds.MessageLanguage(exportSucKey, this.fm.dfm.systemLanguage), this.ds.MessageLanguage(infoKey, this.fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
