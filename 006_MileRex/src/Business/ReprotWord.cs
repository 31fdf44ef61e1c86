/*
 * Writes a thermal-image analysis report into Word through COM interop. Each instance starts one
 * Word application; the first makeReport call adds a document with a localized page header, and
 * the first chart of each channel opens a section (page break, image with its file name, parameter
 * table) before the charts. Charts are embedded MSGraph objects whose data sheets are filled from
 * ChartAnalysis arrays, with temperatures converted to the chosen unit, while "P" charts fill rows
 * of one shared point table. makeIsothremReport builds its own document for isotherm bands, and
 * Close quits Word.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Graph;
using MileRex.Data;
using System.Reflection;
using MileRex.Analysis;
using System.Threading;
using MileRex.DataAccess;
using MileRex.Component;
using MileRex.FrameWork;
using MileRex.Data.DataChannelSubItem;

namespace MileRex.Business
{
    public partial class ReprotWord
    {
        Microsoft.Office.Interop.Word._Application oWord;
        Microsoft.Office.Interop.Word._Document oDoc;

        Microsoft.Office.Interop.Graph.XlChartType xlcharttype;
        /// <summary>
        /// The chart being filled; creatChart replaces it on each call, and the Load methods and
        /// drawVernier write into whichever chart it holds, so they only work after creatChart has
        /// set it.
        /// </summary>
        Microsoft.Office.Interop.Graph.Chart wrdChart;  
        /// <summary>
        /// 0 selects a line chart filled by LoadLineData, 1 a clustered column chart filled by
        /// LoadAreaData.
        /// </summary>
        short chartType;
        DataChannel dcl;
        DataFormMain dfm;
        DataGraph dg;
        ChartAnalysis ca;
        public FormMain fm;
        public DataSql ds;
        /// <summary>
        /// True until the first section is written, so no page break comes before the first
        /// section.
        /// </summary>
        bool firstSection;
        string chartSn;           //图形名称
        FormAnalysis fAnalysis;
        ChartInfo chartInfo;
        /// <summary>
        /// Once set, later makeReport calls append to the same oDoc instead of adding a new
        /// document.
        /// </summary>
        bool creatDocFlag;   //创建文件
        /// <summary>
        /// Set by createPointTable; while true, later "P" charts add rows to pointDataTable instead
        /// of creating another table.
        /// </summary>
        public bool createPointTableFlag;

        Microsoft.Office.Interop.Word.Table pointDataTable;  //P点数据表格

        //声明替换常量字符
        private string iranreport = "iranreport"; 
        /// <summary>
        /// Each of these strings is a key handed to ds.sysytemsurpluslang with the system language;
        /// the text that lands in the document comes from that lookup.
        /// </summary>
        private string creattime = "creattime"; 
        private string temprange = "temprange";
        private string percentarea = "percentarea";
        private string index = "index";
        private string maxtemp = "maxtemp";
        private string avgtemp = "avgtemp";
        private string mintemp = "mintemp";
        private string pttempline = "pttempline";
        private string thermalinfo = "thermalinfo";
        private string contentname = "contentname";
        private string correpondingvalue = "correpondingvalue";  
        private string thermalimage = "thermalimage";   
        private string thermalindex = "thermalindex";   
        private string paintobject = "paintobject";              
        private string emissivity = "emissivity";     
        private string effdist = "effdist";     
        private string ambtemp = "ambtemp";     
        private string relhum = "relhum";          
        private string uppertemp = "uppertemp";     
        private string lowertemp = "lowertemp";           
        private string iso1 = "iso1";           
        private string iso2 = "iso2";     
        private string image = "image";      
        private string area = "area";     
        private string trend = "trend";    
        private string histogram = "histogram";   
        private string dsitrbut = "dsitrbut";    
        private string line = "line";
        private string point = "point";
        private string polyline = "polyline";
        private string xaxis = "xaxis";
        private string yaxis = "yaxis";
        private string temp = "temp";        
        private string axis = "axis";
        private string pointList = "pointList";  //巡检点列表
        private string cursortemp = "cursortemp";   //竖向标尺温度

        /// <summary>
        /// Passed by ref for every optional COM argument left at its default.
        /// </summary>
        object oMissing = System.Reflection.Missing.Value;
        object oEndOfDoc = "\\endofdoc";  //用于插入图片的域
        /// <summary>
        /// Next data row of pointDataTable: fillPointData writes table row pointIndex + 1, because
        /// row 1 holds headers, and then increments it.
        /// </summary>
        public int pointIndex = 1;
        float vernierTemp = 9999;
        
        #region 导出数据报告

        /// <summary>
        /// Word is started as soon as the object is built, and fm must already carry ds and dfm.
        /// </summary>
        public ReprotWord(FormMain fm)
        {
            this.fm = fm;
            this.ds = fm.ds; 
            oWord=new Microsoft.Office.Interop.Word.ApplicationClass ();
            firstSection = true;
            dfm = fm.dfm;
        }

        /// <summary>
        /// 打印方法
        /// </summary>
        public void makeReport(string sn, DataChannel dcl,FormAnalysis fAnalysis)
        {
            this.chartSn = sn;
            this.dcl=dcl;
            this.dg = fAnalysis.dg;
            this.ca = fAnalysis.ca;
            this.fAnalysis = fAnalysis;
            // "-1" means no chart is named; chartInfo then keeps the value from an earlier call.
            // Any other sn must be a key of chartInfoDic, or the indexer throws.
            if (chartSn != "-1")
            {
                this.chartInfo = fAnalysis.dg.chartInfoDic[sn];
            }
            if (!creatDocFlag)
            {
                creatDocFlag = true;

                oWord.Visible = true;
                oDoc = oWord.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);
                //设置Page Head   
                oWord.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdOutlineView;
                // The report title is typed into the primary page header and centered, then the
                // view returns to the main text.
                oWord.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryHeader;
                oWord.ActiveWindow.ActivePane.Selection.InsertAfter(ds.sysytemsurpluslang(iranreport, fm.dfm.systemLanguage));
                oWord.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                oWord.ActiveWindow.View.SeekView = WdSeekView.wdSeekMainDocument;

                // Line spacing of 15 points for the body text typed from here on.
                oWord.Selection.ParagraphFormat.LineSpacing = 15f;
                Thread.Sleep(200);
            }
            // reportInit marks a channel's first chart; clearing it means later charts of the same
            // channel append only their charts, not a new heading, image and parameter table.
            if (dcl.reportInit)
            {
                dcl.reportInit = false;
                if (!firstSection)
                {
                    PageBreak(0);
                }
                firstSection = false;
                InsertPragraph(fAnalysis);
                InsertTable();
                
            }
            // Any exception shows the full exception text and then quits Word through Close.
            try
            {
                
                if (chartSn != "-1")
                {
                    // Chart ids 0, 2 and 6 give a line chart. Id 1 gives a line chart when
                    // m_adCount > 1, otherwise a row of the point table. Ids 3, 4 and 5 give a
                    // line chart when m_adCount > 1 and then a column chart. Any other id adds
                    // nothing.
                    switch ((int)this.chartInfo.chart_id)
                    {
                        case 0:
                            {
                                drawTrend(this.dcl, this.ca, this.chartInfo);
                                break;
                            }
                        case 1:
                            {
                                if (this.ca.m_adCount > 1)
                                {
                                    drawTrend(this.dcl, this.ca, this.chartInfo);
                                }
                                else
                                {
                                    // The first "P" chart builds the table: with 3 "P" charts in
                                    // chartInfoDic it gets 4 rows, the header plus rows 2 to 4,
                                    // and pointIndex restarts at 1. When count is 0 no table is
                                    // created.
                                    if (!this.createPointTableFlag)
                                    {
                                        int count =getPointCount();
                                        if (count > 0)
                                        {
                                            InsertPragraphTest(fAnalysis);
                                            createPointTable(count + 1);
                                            this.pointIndex = 1;
                                        }
                                    }
                                    fillPointData(pointIndex);
                                }
                                break;
                            }
                        case 2:
                            {
                                drawTrend(this.dcl, this.ca, this.chartInfo);
                                break;
                            }
                        case 6:
                            {
                                drawTrend(this.dcl, this.ca, this.chartInfo);
                                break;
                            }
                        case 4:
                        case 5:
                            {
                                if (this.ca.m_adCount > 1)
                                {
                                    drawTrend(this.dcl, this.ca, this.chartInfo);
                                }
                                drawArea(this.dcl, this.ca, this.chartInfo);
                                break;
                            }
                        case 3:
                            {
                                if (this.ca.m_adCount > 1)
                                {
                                    drawTrend(this.dcl, this.ca, this.chartInfo);
                                }
                                drawArea(this.dcl, this.ca, this.chartInfo);
                                break;
                            }
                    }
                }
                else
                {
                    // With no chart named, a line chart is drawn without chartInfo, so its title
                    // is only the localized trend text.
                    drawTrend(this.dcl, this.ca, null);
                }
            }
            catch(Exception e)
            {
                MessageBox.Show(e.ToString());
                Close();
            }

        }

        public void create()
        {
            // Fixed picture path for the header image.
            string jpgPath = @"C:\abc.jpg";
            //设置Page Head   
            oDoc.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdOutlineView;
            oDoc.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryHeader;
            oDoc.ActiveWindow.ActivePane.Selection.InsertAfter("");
            Microsoft.Office.Interop.Word.Shape imgShape;
             // This value goes to AddPicture's fifth argument, which is the Top position, so it
             // places the picture 30 points down rather than sizing it.
             object height = 30;
            //使用InlineShape无法设置环绕方式
            imgShape = oDoc.ActiveWindow.ActivePane.Selection.HeaderFooter.Shapes.AddPicture(jpgPath, ref oMissing, ref oMissing, ref oMissing, ref height, ref oMissing, ref oMissing, ref oMissing);

            //环绕方式
            imgShape.WrapFormat.Type = Microsoft.Office.Interop.Word.WdWrapType.wdWrapInline;
            // 布局方式，如果图片层数过多，可能将图片遮住。
            imgShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        }

        /// <summary>
        /// 热像仪等温图报告
        /// </summary>
        /// <param name="i"></param>
        /// <param name="fAnalysis"></param>
        /// <param name="chartSn"></param>
        public void makeIsothremReport(int i,FormAnalysis fAnalysis,string chartSn,FormIsotherm fIsothrem)
        {
            // Unlike makeReport, every call adds a new document with its own header; only state 0
            // writes the section content.
            short state;
            state = Convert.ToInt16(i);
            this.fAnalysis = fAnalysis;
            this.dcl = fAnalysis.dcl;
            this.dg = fAnalysis.dg;
            this.ca = fAnalysis.ca;
            this.chartSn = chartSn;

                oWord.Visible = true;
                oDoc = oWord.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);
                //设置Page Head   
                oWord.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdOutlineView;
                oWord.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryHeader;
                oWord.ActiveWindow.ActivePane.Selection.InsertAfter(ds.sysytemsurpluslang(iranreport, fm.dfm.systemLanguage));
                oWord.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                oWord.ActiveWindow.View.SeekView = WdSeekView.wdSeekMainDocument;

                oWord.Selection.ParagraphFormat.LineSpacing = 15f;
            if (state == 0)
            {
                if (!firstSection)
                {
                    // i is passed through but PageBreak does not read it.
                    PageBreak(i);
                }

                firstSection = false;
                InsertPragraph(fAnalysis);
                InsertIsothermTable(fIsothrem);

                // The last paragraph's text becomes the localized creation label followed by the
                // current time, formatted with fm.cultureInfo.
                oDoc.Paragraphs.Last.Range.Text = ds.sysytemsurpluslang(creattime, fm.dfm.systemLanguage)
                    + System.DateTime.Now.ToString(fm.cultureInfo);

                oDoc.Paragraphs.Last.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            }
        }


        /// <summary>
        /// 绘制折线图
        /// </summary>
        /// <returns></returns>
        private void drawTrend(DataChannel dcl,ChartAnalysis ca,ChartInfo chartInfo)
        {
            // chartType 0 makes creatChart fill the sheet through LoadLineData.
            this.chartType = 0;
            this.xlcharttype = Microsoft.Office.Interop.Graph.XlChartType.xlLine;
            this.creatChart(dcl,xlcharttype, ca, chartType,chartInfo);
        }

        /// <summary>
        /// 绘制面积图
        /// </summary>
        /// <returns></returns>
        private void drawArea(DataChannel dcl,ChartAnalysis ca, ChartInfo chartInfo)
        {
            // chartType 1 makes creatChart fill the sheet through LoadAreaData.
            this.chartType = 1;
            this.xlcharttype = Microsoft.Office.Interop.Graph.XlChartType.xlColumnClustered;
            this.creatChart(dcl,xlcharttype, ca, chartType,chartInfo);

        }

        #endregion

        #region 报告段落、表格与图表
        /// <summary>
        /// Puts the cursor after everything the document holds.
        /// </summary>
        private void GotoEndOfDoc()
        {
            object unit = WdUnits.wdStory;
            object extend = WdMovementType.wdMove;
            // wdStory with wdMove collapses the selection to the very end instead of extending it.
            oWord.Selection.EndKey(ref unit, ref extend);
        }

        /// <summary>
        /// The next section starts on a new page (i is the isotherm report state, not used).
        /// </summary>
        private void PageBreak(int i)
        {
            GotoEndOfDoc();
            object pageBreak = WdBreakType.wdPageBreak;
            oWord.Selection.InsertBreak(ref pageBreak);
        }

        /// <summary>
        /// Section heading: the thermal image's file name, then the image as the window shows it.
        /// </summary>
        private void InsertPragraph(FormAnalysis fAnalysis)
        {
            GotoEndOfDoc();
            oWord.Selection.TypeText(ds.sysytemsurpluslang(thermalimage, dfm.systemLanguage) + " " + fAnalysis.dcl.filePath.name);
            oWord.Selection.TypeParagraph();
            // A GUID name gives each call its own temporary file in the temp folder.
            string imageFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp");
            fm.proFunction.getIrImageBitmapSplit1(fAnalysis.UC_C_subwin, imageFile, ImageFormat.Bmp, 1);
            // The file is expected to be written by getIrImageBitmapSplit1; if none appears, the
            // picture is skipped and the heading stands alone.
            if (System.IO.File.Exists(imageFile))
            {
                // The picture is embedded, not linked, so deleting the temporary file afterwards
                // leaves the document intact.
                object linkToFile = false;
                object saveWithDocument = true;
                object range = oWord.Selection.Range;
                oWord.Selection.InlineShapes.AddPicture(imageFile, ref linkToFile, ref saveWithDocument, ref range);
                oWord.Selection.TypeParagraph();
                System.IO.File.Delete(imageFile);
            }
        }

        /// <summary>
        /// A bordered table at the end of the document; row 1 holds the headers.
        /// </summary>
        private Table AddTable(int rows, params string[] headers)
        {
            GotoEndOfDoc();
            // rows counts the header row; the column count is the number of headers. Header keys
            // are localized before they are written.
            Table table = oDoc.Tables.Add(oWord.Selection.Range, rows, headers.Length, ref oMissing, ref oMissing);
            table.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            table.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
            for (int c = 0; c < headers.Length; c++)
            {
                table.Cell(1, c + 1).Range.Text = ds.sysytemsurpluslang(headers[c], dfm.systemLanguage);
            }
            return table;
        }

        /// <summary>
        /// The temperature parameters of the channel: emissivity, distance, ambient temperature and
        /// relative humidity.
        /// </summary>
        private void InsertTable()
        {
            TempParameter tp = dcl.IrSet_DataTempParameter.tempParameterStruct;
            // 5 rows: the header plus one row for each of the four parameters.
            Table table = AddTable(5, contentname, correpondingvalue);
            string[] names = { emissivity, effdist, ambtemp, relhum };
            string[] values = { tp.emissivity.ToString(fm.cultureInfo), tp.distance.ToString(fm.cultureInfo),
                ((float)Math.Round(fm.aFunction.convertTempData(dfm.tempFormat, tp.evn_temp, false), 2)).ToString(fm.cultureInfo),
                tp.humidity.ToString(fm.cultureInfo) };
            for (int i = 0; i < names.Length; i++)
            {
                table.Cell(i + 2, 1).Range.Text = ds.sysytemsurpluslang(names[i], dfm.systemLanguage);
                table.Cell(i + 2, 2).Range.Text = values[i];
            }
        }

        /// <summary>
        /// Heading of the point table.
        /// </summary>
        private void InsertPragraphTest(FormAnalysis fAnalysis)
        {
            GotoEndOfDoc();
            oWord.Selection.TypeText(ds.sysytemsurpluslang(pointList, dfm.systemLanguage) + " " + fAnalysis.dcl.filePath.name);
            oWord.Selection.TypeParagraph();
        }

        /// <summary>
        /// The point table that fillPointData fills row by row: name, highest temperature, its
        /// position, distance, emissivity, ambient temperature, humidity.
        /// </summary>
        private void createPointTable(int rows)
        {
            // Seven columns, matching the seven cells fillPointData writes per row.
            pointDataTable = AddTable(rows, point, maxtemp, axis, effdist, emissivity, ambtemp, relhum);
            this.createPointTableFlag = true;
        }

        /// <summary>
        /// The upper and lower temperatures of both isotherm bands.
        /// </summary>
        private void InsertIsothermTable(FormIsotherm fIsothrem)
        {
            // 3 rows: the header plus one row per band.
            Table table = AddTable(3, contentname, uppertemp, lowertemp);
            // Column 0 of each band holds the maximum (upper) and column 1 the minimum (lower), in
            // the same order as the table's columns.
            float[,] bands = { { fIsothrem.initMax_isotherm1, fIsothrem.initMin_isotherm1 }, { fIsothrem.initMax_isotherm2, fIsothrem.initMin_isotherm2 } };
            string[] names = { iso1, iso2 };
            for (int i = 0; i < 2; i++)
            {
                table.Cell(i + 2, 1).Range.Text = ds.sysytemsurpluslang(names[i], dfm.systemLanguage);
                for (int j = 0; j < 2; j++)
                {
                    // Here the value is rounded to 1 decimal before conversion, so the converted
                    // number itself is not rounded.
                    table.Cell(i + 2, j + 2).Range.Text = fm.aFunction.convertTempData(dfm.tempFormat, (float)Math.Round(bands[i, j], 1), false).ToString(fm.cultureInfo);
                }
            }
        }

        /// <summary>
        /// An embedded Graph chart of the given type at the end of the document, its data sheet
        /// filled with the trend or line temperatures (chartType 0) or the range shares (1), under
        /// a heading with the chart's name.
        /// </summary>
        public void creatChart(DataChannel dcl, Microsoft.Office.Interop.Graph.XlChartType xlcharttype, ChartAnalysis ca, short chartType, ChartInfo chartInfo)
        {
            GotoEndOfDoc();
            // Title key: trend for chartType 0, area otherwise. With a chartInfo whose name is "L"
            // and number 1, the heading becomes "L1 " followed by the localized title.
            string title = ds.sysytemsurpluslang(chartType == 0 ? trend : area, dfm.systemLanguage);
            if (chartInfo != null)
            {
                title = chartInfo.chart_name + chartInfo.chart_no + " " + title;
            }
            oWord.Selection.TypeText(title);
            oWord.Selection.TypeParagraph();
            // Embeds an MSGraph chart as an OLE object at the selection; its Object is the Graph
            // Chart whose data sheet the Load methods fill.
            object classType = "MSGraph.Chart.8";
            object range = oWord.Selection.Range;
            InlineShape shape = oWord.Selection.InlineShapes.AddOLEObject(ref classType, ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing, ref range);
            wrdChart = (Microsoft.Office.Interop.Graph.Chart)shape.OLEFormat.Object;
            wrdChart.ChartType = xlcharttype;
            if (chartType == 0)
            {
                LoadLineData(dcl, ca);
            }
            else
            {
                LoadAreaData(dcl, ca);
            }
            // A paragraph after the chart so the next content starts below it.
            oWord.Selection.TypeParagraph();
        }
        #endregion

        #region 填充文字字符
        
        /// <summary>
        /// 读取图表数据并显示到图表中
        /// </summary>
        private bool LoadAreaData(DataChannel dcl, ChartAnalysis ca)
        {
            //读取绑定数据
            wrdChart.Application.DataSheet.Cells[1, 1] = ds.sysytemsurpluslang(temprange, fm.dfm.systemLanguage);//表格的第一行第一列菜单的文本
            wrdChart.Application.DataSheet.Cells[1, 2] = ds.sysytemsurpluslang(percentarea, fm.dfm.systemLanguage);
            // Loops over rangeRatio's length and indexes m_TempRanLow and m_TempRanHigh with the
            // same i, so those arrays must be at least as long.
            for (int i = 0; i < ca.rangeRatio.Length; i++)
            {
                try
                {
                    // A range whose low and high bounds are both 0 ends the filling, and the
                    // method reports success.
                    if (Convert.ToSingle(ca.m_TempRanLow[i]) == 0 && Convert.ToSingle(ca.m_TempRanHigh[i]) == 0)
                    {
                        return true;
                    }

                    // A share that rounds to 0.0 or less is skipped, but rows stay tied to i (row
                    // i + 2), so a skipped range leaves an empty row. For example, 0.04 rounds to
                    // 0.0 and is skipped.
                    if (Math.Round(ca.rangeRatio[i], 1) <= 0)
                    {
                        continue;
                    }
                    string trangeLeft = fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)Math.Round(ca.m_TempRanLow[i], 1), false).ToString(fm.cultureInfo);
                    string trangeRight = fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)Math.Round(ca.m_TempRanHigh[i], 1), false).ToString(fm.cultureInfo);
                    string tempRange =trangeLeft + " - " + trangeRight;
                    // "f" gives a °F suffix; any other format gives °C.
                    switch (fm.dfm.tempFormat)
                    {
                        case "f":
                            {
                                wrdChart.Application.DataSheet.Cells[i + 2, 1] = tempRange + " °F";
                                break;
                            }
                        default:
                            {
                                wrdChart.Application.DataSheet.Cells[i + 2, 1] = tempRange + " °C";
                                break;
                            }
                    }
                    wrdChart.Application.DataSheet.Cells[i + 2, 2] = Math.Round(ca.rangeRatio[i], 1).ToString(fm.cultureInfo);
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 填充折线图温度数据
        /// </summary>
        /// <param name="dcl"></param>
        /// <param name="ca"></param>
        /// <returns></returns>
        private bool LoadLineData(DataChannel dcl, ChartAnalysis ca)
        {
            // With more than one record, the four headers and the index numbers 1 to m_adCount go
            // into the sheet; otherwise the data comes from the named line chart.
            if (ca.m_adCount > 1)
            {
                //读取绑定数据
                wrdChart.Application.DataSheet.Cells[1, 1] = ds.sysytemsurpluslang(index, dfm.systemLanguage);
                wrdChart.Application.DataSheet.Cells[1, 2] = ds.sysytemsurpluslang(maxtemp, dfm.systemLanguage);
                wrdChart.Application.DataSheet.Cells[1, 3] = ds.sysytemsurpluslang(avgtemp, dfm.systemLanguage);
                wrdChart.Application.DataSheet.Cells[1, 4] = ds.sysytemsurpluslang(mintemp, dfm.systemLanguage);
                for (int i = 0; i < ca.m_adCount; i++)
                {
                    wrdChart.Application.DataSheet.Cells[i + 2, 1] = (i + 1).ToString(fm.cultureInfo);
                }
                return true;
            }
            else
            {
                //读取绑定数据
                getLineData(dcl,ca);
                return true;
            }

        }

        public void getLineData(DataChannel dcl,ChartAnalysis ca)
        {
            // Picks the data by the chart's name: "L" fills lineTemps for temp_ADCount rows and
            // adds the cursor column, "Cur" fills the polyline temperatures, and any other name
            // leaves the sheet as Graph created it.
            switch (fAnalysis.dg.chartInfoDic[chartSn].chart_name)
            {
                case "L":
                    {
                        wrdChart.Application.DataSheet.Cells[1, 1] = ds.sysytemsurpluslang(index, fm.dfm.systemLanguage);
                        wrdChart.Application.DataSheet.Cells[1, 2] = ds.sysytemsurpluslang(pttempline, fm.dfm.systemLanguage);
                        switch (fm.dfm.tempFormat)
                        {
                            // For "f", each rounded value is converted; other formats write the
                            // rounded stored value without conversion.
                            case "f":
                                {
                                    for (int i = 0; i < ca.temp_ADCount; i++)
                                    {
                                        wrdChart.Application.DataSheet.Cells[i + 2, 1] = (i + 1).ToString(fm.cultureInfo);
                                        wrdChart.Application.DataSheet.Cells[i + 2, 2] = fm.aFunction.convertTempData("f", (float)Math.Round(ca.lineTemps[i], 2), false).ToString(fm.cultureInfo);
                                    }
                                    break;
                                }
                            default:
                                {
                                    for (int i = 0; i < ca.temp_ADCount; i++)
                                    {
                                        wrdChart.Application.DataSheet.Cells[i + 2, 1] = (i + 1).ToString(fm.cultureInfo);
                                        wrdChart.Application.DataSheet.Cells[i + 2, 2] = Math.Round(ca.lineTemps[i], 2).ToString(fm.cultureInfo);
                                    }
                                    break;
                                }
                        }
                        drawVernier();
                        break;
                    }
                case "Cur":
                    {
                        LoadCurLineData(dcl, ca);
                        break;
                    }
            }
        }

        /// <summary>
        /// 添加竖向游标温度
        /// </summary>
        public void drawVernier()
        {
            // An X of 9999 in point[2] makes the method return without adding a cursor column.
            if (this.chartInfo.point[2].X == 9999)
            {
                return;
            }
            int vx_s = -1000;
            int vx_e = -1000;
            float temp = 0f;
            int i = 0;
            // The native call returns the cursor temperature through temp; vx_s and vx_e are
            // filled but not used here.
            LanlaBex.GetVERNIERCoorTemp(this.fAnalysis.formIndex, ref this.fAnalysis.chartPara.m_analyPara, this.chartInfo.point[2].X, this.chartInfo.point[2].Y, ref vx_s, ref vx_e, ref temp);
            //游标温度所在点
            i = LanlaBex.GetVERNIERCoorIndex(this.fAnalysis.formIndex, ref this.fAnalysis.chartPara.m_analyPara, this.chartInfo.point[2].X, this.chartInfo.point[2].Y);
            wrdChart.Application.DataSheet.Cells[1, 3] = ds.sysytemsurpluslang(cursortemp, fm.dfm.systemLanguage);
            // Column 3 gets 0 at the cursor's row and the cursor temperature one row below. For
            // index 10, row 12 holds 0 and row 13 the temperature.
            wrdChart.Application.DataSheet.Cells[i + 2, 3] = "0";
            // The converted, 2-decimal temperature is also kept in vernierTemp.
            this.vernierTemp = fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)Math.Round(temp, 2), false);
            wrdChart.Application.DataSheet.Cells[i + 2 + 1, 3] = vernierTemp.ToString(fm.cultureInfo);
        }

        /// <summary>
        /// 填充折线图温度数据
        /// </summary>
        /// <param name="dcl"></param>
        /// <param name="ca"></param>
        /// <returns></returns>
        public bool LoadCurLineData(DataChannel dcl, ChartAnalysis ca)
        {
                //读取绑定数据
                string itemName = "pointpolyline";
                // The series header uses the key "pointpolyline" and the rows follow curLineTemps'
                // length.
                wrdChart.Application.DataSheet.Cells[1, 1] = ds.sysytemsurpluslang(index, fm.dfm.systemLanguage);
                wrdChart.Application.DataSheet.Cells[1, 2] = ds.sysytemsurpluslang(itemName, fm.dfm.systemLanguage);
                switch (fm.dfm.tempFormat)
                {
                    case "f":
                        {
                            // For "f", each rounded value is converted; other formats write the
                            // rounded stored value unchanged.
                            for (int i = 0; i < ca.curLineTemps.Length; i++)
                            {
                                wrdChart.Application.DataSheet.Cells[i + 2, 1] = (i + 1).ToString(fm.cultureInfo);
                                wrdChart.Application.DataSheet.Cells[i + 2, 2] = fm.aFunction.convertTempData("f", (float)Math.Round(ca.curLineTemps[i], 2),false).ToString(fm.cultureInfo);
                            }
                            break;
                        }
                    default:
                        {
                            for (int i = 0; i < ca.curLineTemps.Length; i++)
                            {
                                wrdChart.Application.DataSheet.Cells[i + 2, 1] = (i + 1).ToString(fm.cultureInfo);
                                wrdChart.Application.DataSheet.Cells[i + 2, 2] = Math.Round(ca.curLineTemps[i], 2).ToString(fm.cultureInfo);
                            }
                            break;
                        }
                }
                return true;
        }
        #endregion


        #region 巡检点测量数据表格填充
        public void InsertPointDataTable()
        {
        }
 
        public void fillPointData(int rowIndex)
        {
            // The highest temperature and the chart's ambient temperature are converted to the
            // chosen unit and then rounded to 2 decimals when written.
            float maxTemp = fAnalysis.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.ca.maxTemp, false);
            float evnTempWord = fAnalysis.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.dg.chartInfoDic[chartSn].evn_temp, false);

            // rowIndex 1 writes table row 2, the first row under the headers.
            pointDataTable.Cell(rowIndex + 1, 1).Range.Text = fAnalysis.dg.chartInfoDic[chartSn].chart_name 
                + fAnalysis.dg.chartInfoDic[chartSn].chart_no;
            pointDataTable.Cell(rowIndex + 1, 2).Range.Text = ((float)Math.Round(maxTemp, 2)).ToString(fm.cultureInfo);
            // The position of the maximum is written as "x,y" from max_PosXY.
            pointDataTable.Cell(rowIndex + 1, 3).Range.Text = fAnalysis.ca.max_PosXY[0].ToString(fm.cultureInfo) + ","
                + fAnalysis.ca.max_PosXY[1].ToString(fm.cultureInfo);
            pointDataTable.Cell(rowIndex + 1, 4).Range.Text = fAnalysis.dg.chartInfoDic[chartSn].distance.ToString(fm.cultureInfo);
            pointDataTable.Cell(rowIndex + 1, 5).Range.Text = fAnalysis.dg.chartInfoDic[chartSn].emissivity.ToString(fm.cultureInfo);
            pointDataTable.Cell(rowIndex + 1, 6).Range.Text = ((float)Math.Round(evnTempWord, 2)).ToString(fm.cultureInfo);
            pointDataTable.Cell(rowIndex + 1, 7).Range.Text = fAnalysis.dg.chartInfoDic[chartSn].humidity.ToString(fm.cultureInfo);

            // Advances the shared counter so the next "P" chart fills the next row.
            this.pointIndex++;
        }

        public int getPointCount()
        {
            int pointCount = 0;
            // Counts every chart named "P" in the analysis, which sets the point table's size.
            foreach (var x1 in fAnalysis.dg.chartInfoDic.Values)
            {
                if (x1.chart_name == "P")
                {
                    pointCount++;
                }
            }
            return pointCount;
        }
        #endregion

        public bool isTempListEmpty(DataChannel dcl)
        {
            return true;
        }

        /// <summary>
        /// 关闭文件
        /// </summary>
        public void Close()
        {
            try
            {
                // Quits Word and drops the reference; any exception along the way is swallowed.
                oWord.Application.Quit(ref oMissing, ref oMissing, ref oMissing);
                if (oWord != null)
                {
                    oWord = null;
                }
            }
            catch
            { }
            finally
            {
                // Two collect and finalize rounds, so objects freed by the first round's
                // finalizers are also collected.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// 清空图纸报表的缓存
        /// </summary>
        public void dispose()
        {
            try
            {
                if (oWord != null)
                {
                    // Only drops the reference; Quit is not called here, so a running Word
                    // instance stays open.
                    oWord = null;
                }
 
            }
            catch
            { }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
 
    }
}
