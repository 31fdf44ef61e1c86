/*
 * Saves and restores report layouts as .irt files. The panels of a report preview are written as
 * XML under one root element: the thermal-analysis windows with their chart and channel settings,
 * the paired photo windows, trend windows, grids and rich-text boxes. That XML is encrypted and
 * stored after a quarter-size BMP thumbnail of the first panel. Opening reverses this: the
 * thumbnail is stripped, the rest is decrypted to a temp file, checked for two marker attributes
 * on the root and loaded into m_xmlDoc, and getReportPanel walks the panel elements, reopening
 * files and rebuilding controls. In batch mode the file is replayed as a template against a queue
 * of user files, one template's worth per pass, recursing until the queue is empty.
 * DicfAnalysis_formSn maps saved window serial numbers to the new ones, and
 * m_fuseFlag/m_fAnalysis_formSn carry a pending overlay pairing from XML_GetCCDInfo into
 * XML_GetChartInfo.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Text;
using System.Drawing.Imaging;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;


using MileRex.FrameWork;
using MileRex.Component;
using MileRex.Business;
using MileRex.CustomerControls;
using MileRex.Data;
using MileRex.Data.DataChannelSubItem;


namespace MileRex.ReportView
{
    public class IRTOperation
    {
        #region 中英文支持
        /// <summary>
        /// Captured once from the constructing thread and used as the format provider for most
        /// numbers written to and parsed from the XML. Saving and loading therefore have to run
        /// under cultures with the same decimal separator. A float saved as 0,95 under a comma
        /// culture will not parse back under a dot culture.
        /// </summary>
        System.IFormatProvider CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
        #endregion 中英文支持



        /// <summary>
        /// Panel element being replayed. getReportPanel sets it before XML_GetFileName runs, and
        /// XML_GetChartInfo reads it to find the SatFile entries for the window being opened.
        /// </summary>
        XmlElement currentPanel = null;
        /// <summary>
        /// Last CCD element met by XML_GetFileName. XML_GetCCDInfo searches its children for the
        /// photo entry with the matching formSn, so it only refers to the panel currently being
        /// loaded.
        /// </summary>
        XmlElement currentCCD = null;
        XmlElement currentTrend = null;

        /// <summary>
        /// Switches loading into batch mode, where saved IR and photo paths are replaced by files
        /// taken from listOpenFiles. getIRFileCount sets it and saveIRTXmlfile clears it. It
        /// therefore stays on for the whole recursive replay inside openIRTFile and drops when the
        /// temp document is written back.
        /// </summary>
        bool BatchReportFlag = false;
        /// <summary>
        /// Name of the document's root element. It is the XPath for every root lookup and also the
        /// element name createXML writes, so the two always agree.
        /// </summary>
        string rootNode = "Graphs";
        /// <summary>
        /// Fixed file name for the temporary XML. getTempFileName always returns a path ending in
        /// it, and openIRTFile only deletes a temp file whose name equals it.
        /// </summary>
        string tempName = "Nogika.temp";
        /// <summary>
        /// Saved IR path of the window most recently opened from the batch queue or from a photo
        /// entry. In batch mode XML_GetChartInfo substitutes it for its file_id argument.
        /// </summary>
        string replacedIR = "";
        /// <summary>
        /// Queue of user-supplied files for batch replay, consumed from the front. getIRFileCount
        /// recreates it empty and openIRTFile fills it from satFiles. XML_GetFileName and
        /// XML_GetCCDInfo each remove one entry per window they open.
        /// </summary>
        public List<string> listOpenFiles = null;

        /// <summary>
        /// True when each batch pass should produce its own numbered report. openIRTFile forces it
        /// to false when no batch files are given.
        /// </summary>
        private bool m_openType = false;
        /// <summary>
        /// Count of completed batch passes that append to the same report. While it is 0, the
        /// already open first panel is reused for panelIndex 0; once it is above 0, every panel
        /// element adds a new report panel.
        /// </summary>
        private int m_openIrtCount = 0;
        /// <summary>
        /// Number of template replays in a batch: satFiles.Length divided by the files one replay
        /// needs. For example, 6 files against a template needing 2 gives 3. It is handed to
        /// fm.proFunction.makeReport with every pass.
        /// </summary>
        public int m_openIrtCounts = 0;
        /// <summary>
        /// When true, the rebuilt report is shown and makeReport/deletReportPanel return at once.
        /// When false, each pass generates output unattended and its panels are then removed.
        /// </summary>
        private bool m_reportModle = true;
        /// <summary>
        /// Running number appended to m_reportName when m_openType is set. openIRTFile resets it to
        /// 1, and it is formatted with three digits, so 1 becomes 001.
        /// </summary>
        public int m_reportCount = 1;
        /// <summary>
        /// Report preview being filled. getReportPanel swaps in a fresh form when each batch pass
        /// gets its own report.
        /// </summary>
        private FormReportPreview fReport = null;


        /// <summary>
        /// Saved formSn of the analysis window that a photo entry was overlaid with; XML_GetCCDInfo
        /// sets it together with m_fuseFlag.
        /// </summary>
        private string m_fAnalysis_formSn = "";
        /// <summary>
        /// When true, the next XML_GetChartInfo call accepts only the SatFile whose formSn equals
        /// m_fAnalysis_formSn, even if it is marked as overlaid. XML_GetChartInfo clears the flag
        /// after using it.
        /// </summary>
        private bool m_fuseFlag = false;
        /// <summary>
        /// 存储FormAnalysis与其窗体顺序号对照表
        /// Dictionary<文件中的窗体顺序号,FormAnalysis顺序号>
        /// 以FormAnalysis相同图片文件名格式的FormCCCPlay，通过Dictionary找到对应的IR窗体顺序号
        /// </summary>
        private Dictionary<string, string> DicfAnalysis_formSn = new Dictionary<string, string>();

        /// <summary>
        /// Base name for unattended report output, set through initReportName. showControl,
        /// creatWord and makeReport derive numbered names from it.
        /// </summary>
        private string m_reportName = "";
        /// <summary>
        /// Folder next to the opened .irt, named after it with an _IRT suffix and set by
        /// irtFilesFolderCheck. Non-batch loading keeps only the file name of each saved path and
        /// looks it up in this folder.
        /// </summary>
        private string IrtRelFolderPath = "";
        private string irtFlderName = "";
        /// <summary>
        /// Non-overlaid IR file names of the panel being replayed in batch mode. getReportPanel
        /// takes the list from DicIRFiles by panelIndex, and XML_GetFileName opens one queued file
        /// per entry.
        /// </summary>
        List<string> listIRPaneFiles = null;
        /// <summary>
        /// Per-panel lists of non-overlaid IR file names, keyed by the panelIndex text and built by
        /// getIRFileCount. Only the first panel element with a given index is recorded.
        /// </summary>
        Dictionary<string, List<string>> DicIRFiles = null;
        /// <summary>
        /// Single XML document shared by loading and saving. openIRTXmlFile replaces it and
        /// saveIRTXmlfile writes it out.
        /// </summary>
        private XmlDocument m_xmlDoc = null;
        /// <summary>
        /// Analysis window whose image size creatPalleteRangeIRTest uses for chart buffers. It is
        /// whatever was set through _fAnalysis, not the window passed to getGraphInfor.
        /// </summary>
        private FormAnalysis fAnalysis = null;
        public FormAnalysis _fAnalysis
        {
            get { return fAnalysis; }
            set { fAnalysis = value; }
        }

        /// <summary>
        /// Maps the path a photo was opened from to its saved formSn. XML_GetFileName clears and
        /// refills it right before opening each photo, so it holds only the current photo's
        /// entries. openIRTFile sets it back to null when finished.
        /// </summary>
        public Hashtable CCDformSn = null;

        /// <summary>
        /// Helper that copies files into the related-files folder, reads attributes into
        /// Hashtables, writes attribute nodes and handles trend files for this class.
        /// </summary>
        XMLOperation xmlOpera = null;
        FormMain fm = null;

        /// <summary>
        /// Keeps the main form for all later calls and builds the XML helper on it. No document
        /// exists until openIRTFile or saveIRTFile loads one.
        /// </summary>
        public IRTOperation(FormMain fm)
        {
            this.fm = fm;
            xmlOpera = new XMLOperation(fm);
        }

        #region 数据分析
        #region 图表对话框表单数据操作
        /// <summary>
        /// Fills one Graph element for the chart stored under chartSn. The SN attribute carries the
        /// key, and fixed children hold id, point data, environment values, colour and image size.
        /// The four add helpers then append trend, isotherm, palette and temperature-mark data.
        /// Element names must equal the case labels in getGraphInfor, because loading matches by
        /// name. chartSn must be a key of dg.chartInfoDic or the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public void addChildRoot(DataGraph dg, string guid, XmlElement g, XmlNode attr, XmlDocument xDoc, string chartSn, string db_point)
        {
            // Setting the value before SetNamedItem attaches the SN attribute already carrying the
            // key.
            attr.Value = chartSn;
            g.Attributes.SetNamedItem(attr);

            XmlElement iD = xDoc.CreateElement("ID");
            iD.InnerText = dg.chartInfoDic[chartSn].id;
            g.AppendChild(iD);

            XmlElement aid = xDoc.CreateElement("Chart_ID");
            // chart_id is stored as its number; getGraphInfor reads it with Convert.ToInt16 and
            // casts it back, and creatPalleteRangeIRTest sizes the chart buffer from it.
            aid.InnerText = dg.chartInfoDic[chartSn].chart_id.ToString(CurrentUICulture);
            g.AppendChild(aid);

            XmlElement areaName = xDoc.CreateElement("Chart_Name");
            areaName.InnerText = dg.chartInfoDic[chartSn].chart_name;
            g.AppendChild(areaName);

            XmlElement areaNumer = xDoc.CreateElement("Chart_No");
            areaNumer.InnerText = dg.chartInfoDic[chartSn].chart_no.ToString(CurrentUICulture);
            g.AppendChild(areaNumer);

            XmlElement pointNumer = xDoc.CreateElement("Point_No");
            pointNumer.InnerText = dg.chartInfoDic[chartSn].point_no.ToString(CurrentUICulture);
            g.AppendChild(pointNumer);

            XmlElement point = xDoc.CreateElement("Point");
            // db_point is the 'x,y;x,y;' text from XML_GetDb_Point; getGraphInfor splits it back
            // into ci.point, using Point_No as the number of pairs to read.
            point.InnerText = db_point;
            g.AppendChild(point);

            XmlElement selected_flag = xDoc.CreateElement("Selected_Flag");
            selected_flag.InnerText = dg.chartInfoDic[chartSn].selected_flag.ToString(CurrentUICulture);
            g.AppendChild(selected_flag);

            XmlElement distance = xDoc.CreateElement("Chart_Distance");
            distance.InnerText = dg.chartInfoDic[chartSn].distance.ToString(CurrentUICulture);
            g.AppendChild(distance);

            XmlElement evn_temp = xDoc.CreateElement("Chart_EvnTemp");
            evn_temp.InnerText = dg.chartInfoDic[chartSn].evn_temp.ToString(CurrentUICulture);
            g.AppendChild(evn_temp);

            XmlElement emissivity = xDoc.CreateElement("Chart_Emissivity");
            emissivity.InnerText = dg.chartInfoDic[chartSn].emissivity.ToString(CurrentUICulture);
            g.AppendChild(emissivity);

            XmlElement humidity = xDoc.CreateElement("Chart_Humidity");
            humidity.InnerText = dg.chartInfoDic[chartSn].humidity.ToString(CurrentUICulture);
            g.AppendChild(humidity);

            XmlElement red = xDoc.CreateElement("Chart_Color_Red");
            red.InnerText = dg.chartInfoDic[chartSn].red.ToString(CurrentUICulture);
            g.AppendChild(red);

            XmlElement green = xDoc.CreateElement("Chart_Color_Green");
            green.InnerText = dg.chartInfoDic[chartSn].green.ToString(CurrentUICulture);
            g.AppendChild(green);

            XmlElement blue = xDoc.CreateElement("Chart_Color_Blue");
            blue.InnerText = dg.chartInfoDic[chartSn].blue.ToString(CurrentUICulture);
            g.AppendChild(blue);

            XmlElement imageWidth = xDoc.CreateElement("Chart_ImageWidth");
            imageWidth.InnerText = dg.chartInfoDic[chartSn].imageWidth.ToString(CurrentUICulture);
            g.AppendChild(imageWidth);

            XmlElement imageHeight = xDoc.CreateElement("Chart_ImageHeight");
            imageHeight.InnerText = dg.chartInfoDic[chartSn].imageHeight.ToString(CurrentUICulture);
            g.AppendChild(imageHeight);

            // These append to the same Graph element after the fixed children. Their order does
            // not matter on load, because getGraphInfor switches on element names.
            addChartTrend(dg, xDoc, g, chartSn);
            addChartIsotherm(dg, xDoc, g, chartSn);
            addChartPallete(dg, xDoc, g, chartSn);
            addChartTemIdentify(dg, xDoc, g, chartSn);
        }

        /// <summary>
        /// Appends trend and histogram layout for one chart. axisCount and historShow are written
        /// only when histogramSetFlag is true, and both trend colours only when trendColorSetFlag1
        /// is true. A chart without those flags therefore reloads those values with the ChartInfo
        /// defaults. Always returns 0.
        /// </summary>
        private int addChartTrend(DataGraph dg, XmlDocument xDoc, XmlElement pareNode, string chartSn)
        {
            if (dg == null)
            {
                return 0;
            }
            #region OK
            XmlElement delineationType = xDoc.CreateElement("delineationType");
            delineationType.InnerText = dg.chartInfoDic[chartSn].delineationType.ToString(CurrentUICulture);
            pareNode.AppendChild(delineationType);

            XmlElement locationDistribute = xDoc.CreateElement("locationDistribute");
            // Locations are written as 'x;y' by pointToString, e.g. (120,45) becomes '120;45', and
            // stringToPoint reads them back.
            locationDistribute.InnerText = pointToString(dg.chartInfoDic[chartSn].locationDistribute).ToString();
            pareNode.AppendChild(locationDistribute);

            XmlElement locationHistogram = xDoc.CreateElement("locationHistogram");
            locationHistogram.InnerText = pointToString(dg.chartInfoDic[chartSn].locationHistogram).ToString();
            pareNode.AppendChild(locationHistogram);

            XmlElement locationTrend = xDoc.CreateElement("locationTrend");
            locationTrend.InnerText = pointToString(dg.chartInfoDic[chartSn].locationTrend).ToString();
            pareNode.AppendChild(locationTrend);

            XmlElement showTrends1 = xDoc.CreateElement("typeTrend1");
            showTrends1.InnerText = dg.chartInfoDic[chartSn].typeTrend1.ToString(CurrentUICulture);
            pareNode.AppendChild(showTrends1);

            XmlElement showTrends2 = xDoc.CreateElement("typeTrend2");
            showTrends2.InnerText = dg.chartInfoDic[chartSn].typeTrend2.ToString(CurrentUICulture);
            pareNode.AppendChild(showTrends2);

            XmlElement histogramSetFlag = xDoc.CreateElement("histogramSetFlag");
            histogramSetFlag.InnerText = dg.chartInfoDic[chartSn].histogramSetFlag.ToString(CurrentUICulture);
            pareNode.AppendChild(histogramSetFlag);

            if (dg.chartInfoDic[chartSn].histogramSetFlag == true)
            {
                XmlElement axisCount = xDoc.CreateElement("axisCount");
                axisCount.InnerText = dg.chartInfoDic[chartSn].axisCount.ToString(CurrentUICulture);
                pareNode.AppendChild(axisCount);


                // The element is named historShow, matching both the ChartInfo member and the load
                // case label.
                XmlElement histogramShow = xDoc.CreateElement("historShow");
                histogramShow.InnerText = dg.chartInfoDic[chartSn].historShow.ToString(CurrentUICulture);
                pareNode.AppendChild(histogramShow);

            }

            XmlElement TrendColorSetFlag1 = xDoc.CreateElement("trendColorSetFlag1");
            TrendColorSetFlag1.InnerText = dg.chartInfoDic[chartSn].trendColorSetFlag1.ToString(CurrentUICulture);
            pareNode.AppendChild(TrendColorSetFlag1);

            if (dg.chartInfoDic[chartSn].trendColorSetFlag1 == true)
            {
                XmlElement ColorTrendMax1 = xDoc.CreateElement("colorTrendMax1");
                // Colours are written as 'R;G;B' by ColorToRGB, and RGBToColor restores them
                // without alpha.
                ColorTrendMax1.InnerText = ColorToRGB(dg.chartInfoDic[chartSn].colorTrendMax1).ToString();
                pareNode.AppendChild(ColorTrendMax1);


                XmlElement ColorTrendMin1 = xDoc.CreateElement("colorTrendMin1");
                ColorTrendMin1.InnerText = ColorToRGB(dg.chartInfoDic[chartSn].colorTrendMin1).ToString();
                pareNode.AppendChild(ColorTrendMin1);

            }
            #endregion OK

            return 0;
        }

        /// <summary>
        /// Writes areaSetIsothrem always, and the settings of both isotherm bands only when it is
        /// true. On load, absent elements leave the fresh ChartInfo's defaults in place. Always
        /// returns 0.
        /// </summary>
        private int addChartIsotherm(DataGraph dg, XmlDocument xDoc, XmlElement pareNode, string chartSn)
        {
            XmlElement areaSetIsothrem = xDoc.CreateElement("areaSetIsothrem");
            areaSetIsothrem.InnerText = dg.chartInfoDic[chartSn].areaSetIsothrem.ToString(CurrentUICulture);
            pareNode.AppendChild(areaSetIsothrem);
            // A chart without its own isotherm settings stops after the flag; getGraphInfor simply
            // finds fewer elements.
            if (dg.chartInfoDic[chartSn].areaSetIsothrem == false)
            {
                return 0;
            }




            #region  OK
            XmlElement isotherm_flag = xDoc.CreateElement("isotherm_flag");
            isotherm_flag.InnerText = dg.chartInfoDic[chartSn].isotherm_flag.ToString(CurrentUICulture);
            pareNode.AppendChild(isotherm_flag);

            XmlElement max_isotherm = xDoc.CreateElement("max_isotherm");
            max_isotherm.InnerText = dg.chartInfoDic[chartSn].max_isotherm.ToString(CurrentUICulture);
            pareNode.AppendChild(max_isotherm);

            XmlElement min_isotherm = xDoc.CreateElement("min_isotherm");
            min_isotherm.InnerText = dg.chartInfoDic[chartSn].min_isotherm.ToString(CurrentUICulture);
            pareNode.AppendChild(min_isotherm);

            XmlElement transparentFlag1 = xDoc.CreateElement("transparentFlag1");
            transparentFlag1.InnerText = dg.chartInfoDic[chartSn].transparentFlag1.ToString(CurrentUICulture);
            pareNode.AppendChild(transparentFlag1);

            XmlElement lastIsothermColor = xDoc.CreateElement("lastIsothermColor");
            lastIsothermColor.InnerText = ColorToRGB(dg.chartInfoDic[chartSn].lastIsothermColor).ToString();
            pareNode.AppendChild(lastIsothermColor);

            XmlElement lastIsothermLocation = xDoc.CreateElement("lastIsothermLocation");
            lastIsothermLocation.InnerText = pointToString(dg.chartInfoDic[chartSn].lastIsothermLocation).ToString();
            pareNode.AppendChild(lastIsothermLocation);

            XmlElement lastIsothermHeight = xDoc.CreateElement("lastIsothermHeight");
            lastIsothermHeight.InnerText = dg.chartInfoDic[chartSn].lastIsothermHeight.ToString(CurrentUICulture);
            pareNode.AppendChild(lastIsothermHeight);

            XmlElement isotherm_flag2 = xDoc.CreateElement("isotherm_flag2");
            isotherm_flag2.InnerText = dg.chartInfoDic[chartSn].isotherm_flag2.ToString(CurrentUICulture);
            pareNode.AppendChild(isotherm_flag2);

            XmlElement max_isotherm2 = xDoc.CreateElement("max_isotherm2");
            max_isotherm2.InnerText = dg.chartInfoDic[chartSn].max_isotherm2.ToString(CurrentUICulture);
            pareNode.AppendChild(max_isotherm2);

            XmlElement min_isotherm2 = xDoc.CreateElement("min_isotherm2");
            min_isotherm2.InnerText = dg.chartInfoDic[chartSn].min_isotherm2.ToString(CurrentUICulture);
            pareNode.AppendChild(min_isotherm2);

            XmlElement transparentFlag2 = xDoc.CreateElement("transparentFlag2");
            transparentFlag2.InnerText = dg.chartInfoDic[chartSn].transparentFlag2.ToString(CurrentUICulture);
            pareNode.AppendChild(transparentFlag2);

            XmlElement lastIsothermColor2 = xDoc.CreateElement("lastIsothermColor2");
            lastIsothermColor2.InnerText = ColorToRGB(dg.chartInfoDic[chartSn].lastIsothermColor2).ToString();
            pareNode.AppendChild(lastIsothermColor2);

            XmlElement lastIsothermLocation2 = xDoc.CreateElement("lastIsothermLocation2");
            lastIsothermLocation2.InnerText = pointToString(dg.chartInfoDic[chartSn].lastIsothermLocation2).ToString();
            pareNode.AppendChild(lastIsothermLocation2);

            XmlElement lastIsothermHeight2 = xDoc.CreateElement("lastIsothermHeight2");
            lastIsothermHeight2.InnerText = dg.chartInfoDic[chartSn].lastIsothermHeight2.ToString(CurrentUICulture);
            pareNode.AppendChild(lastIsothermHeight2);

            // Names such as loacationUp1 must stay spelled exactly as the getGraphInfor case
            // labels, otherwise the saved value is silently ignored on load.
            XmlElement loacationUp1 = xDoc.CreateElement("loacationUp1");
            loacationUp1.InnerText = dg.chartInfoDic[chartSn].loacationUp1.ToString(CurrentUICulture);
            pareNode.AppendChild(loacationUp1);

            XmlElement loacationUp2 = xDoc.CreateElement("loacationUp2");
            loacationUp2.InnerText = dg.chartInfoDic[chartSn].loacationUp2.ToString(CurrentUICulture);
            pareNode.AppendChild(loacationUp2);

            XmlElement showIsothremRate1 = xDoc.CreateElement("showIsothremRate1");
            showIsothremRate1.InnerText = dg.chartInfoDic[chartSn].showIsothremRate1.ToString(CurrentUICulture);
            pareNode.AppendChild(showIsothremRate1);

            XmlElement showIsothremRate2 = xDoc.CreateElement("showIsothremRate2");
            showIsothremRate2.InnerText = dg.chartInfoDic[chartSn].showIsothremRate2.ToString(CurrentUICulture);
            pareNode.AppendChild(showIsothremRate2);

            XmlElement IsothremRate1 = xDoc.CreateElement("IsothremRate1");
            IsothremRate1.InnerText = dg.chartInfoDic[chartSn].IsothremRate1.ToString(CurrentUICulture);
            pareNode.AppendChild(IsothremRate1);

            XmlElement IsothremRate2 = xDoc.CreateElement("IsothremRate2");
            IsothremRate2.InnerText = dg.chartInfoDic[chartSn].IsothremRate2.ToString(CurrentUICulture);
            pareNode.AppendChild(IsothremRate2);

            XmlElement showIsothrem1 = xDoc.CreateElement("showIsothrem1");
            showIsothrem1.InnerText = dg.chartInfoDic[chartSn].showIsothrem1.ToString(CurrentUICulture);
            pareNode.AppendChild(showIsothrem1);

            XmlElement showIsothrem2 = xDoc.CreateElement("showIsothrem2");
            showIsothrem2.InnerText = dg.chartInfoDic[chartSn].showIsothrem2.ToString(CurrentUICulture);
            pareNode.AppendChild(showIsothrem2);
            #endregion OK

            return 0;
        }

        /// <summary>
        /// Writes areaSetPallete and, only when it is true, the chart's palette id and initAreaRevs
        /// flag. Always returns 0.
        /// </summary>
        private int addChartPallete(DataGraph dg, XmlDocument xDoc, XmlElement pareNode, string chartSn)
        {
            XmlElement areaSetPallete = xDoc.CreateElement("areaSetPallete");
            areaSetPallete.InnerText = dg.chartInfoDic[chartSn].areaSetPallete.ToString(CurrentUICulture);
            pareNode.AppendChild(areaSetPallete);
            if (dg.chartInfoDic[chartSn].areaSetPallete == false)
            {
                return 0;
            }


            #region OK
            XmlElement PalleteID = xDoc.CreateElement("PalleteID");
            PalleteID.InnerText = dg.chartInfoDic[chartSn].PalleteID.ToString(CurrentUICulture);
            pareNode.AppendChild(PalleteID);

            XmlElement initAreaRevs = xDoc.CreateElement("initAreaRevs");
            initAreaRevs.InnerText = dg.chartInfoDic[chartSn].initAreaRevs.ToString(CurrentUICulture);
            pareNode.AppendChild(initAreaRevs);
            #endregion OK

            return 0;
        }

        /// <summary>
        /// Appends the max/min temperature-mark settings, the description and its location. Each
        /// mark's data, position and colour follow only that mark's own show flag. The description
        /// element is always written and stays empty when chartDescription is null, which reloads
        /// as an empty string. Always returns 0.
        /// </summary>
        private int addChartTemIdentify(DataGraph dg, XmlDocument xDoc, XmlElement pareNode, string chartSn)
        {
            #region OK
            XmlElement ShowMaxTempScale = xDoc.CreateElement("showMaxTempMark");
            ShowMaxTempScale.InnerText = dg.chartInfoDic[chartSn].showMaxTempMark.ToString(CurrentUICulture);
            pareNode.AppendChild(ShowMaxTempScale);

            // showMinTempmark keeps this lower-case m in the element name and in the load case
            // label alike.
            XmlElement ShowMinTempScale = xDoc.CreateElement("showMinTempmark");
            ShowMinTempScale.InnerText = dg.chartInfoDic[chartSn].showMinTempmark.ToString(CurrentUICulture);
            pareNode.AppendChild(ShowMinTempScale);

            // With showMaxTempMark off, the data, position and colour of the max mark are not
            // stored and reload as ChartInfo defaults.
            if (dg.chartInfoDic[chartSn].showMaxTempMark == true)
            {
                XmlElement showMaxTempData = xDoc.CreateElement("showMaxTempData");
                showMaxTempData.InnerText = dg.chartInfoDic[chartSn].showMaxTempData.ToString(CurrentUICulture);
                pareNode.AppendChild(showMaxTempData);

                XmlElement showMaxTempPos = xDoc.CreateElement("showMaxTempPos");
                showMaxTempPos.InnerText = dg.chartInfoDic[chartSn].showMaxTempPos.ToString(CurrentUICulture);
                pareNode.AppendChild(showMaxTempPos);

                XmlElement showMaxTempMarkColor = xDoc.CreateElement("showMaxTempMarkColor");
                showMaxTempMarkColor.InnerText = ColorToRGB(dg.chartInfoDic[chartSn].showMaxTempMarkColor).ToString();
                pareNode.AppendChild(showMaxTempMarkColor);

            }
            if (dg.chartInfoDic[chartSn].showMinTempmark == true)
            {
                XmlElement showMinTempData = xDoc.CreateElement("showMinTempData");
                showMinTempData.InnerText = dg.chartInfoDic[chartSn].showMinTempData.ToString(CurrentUICulture);
                pareNode.AppendChild(showMinTempData);

                XmlElement showMinTempMarkColor = xDoc.CreateElement("showMinTempMarkColor");
                showMinTempMarkColor.InnerText = ColorToRGB(dg.chartInfoDic[chartSn].showMinTempMarkColor).ToString();
                pareNode.AppendChild(showMinTempMarkColor);

                XmlElement showMinTempPos = xDoc.CreateElement("showMinTempPos");
                showMinTempPos.InnerText = dg.chartInfoDic[chartSn].showMinTempPos.ToString(CurrentUICulture);
                pareNode.AppendChild(showMinTempPos);
            }

            XmlElement chartDescription = xDoc.CreateElement("chartDescription");
            if (dg.chartInfoDic[chartSn].chartDescription != null)
            {
                chartDescription.InnerText = dg.chartInfoDic[chartSn].chartDescription.ToString(CurrentUICulture);
            }
            pareNode.AppendChild(chartDescription);

            XmlElement DesLoc = xDoc.CreateElement("DesLoc");
            // The description location is written as 'x;y', e.g. (15,40) becomes '15;40'.
            DesLoc.InnerText = pointToString(dg.chartInfoDic[chartSn].DesLoc).ToString();
            pareNode.AppendChild(DesLoc);


            #endregion OK

            return 0;
        }




        #endregion 图表对话框表单数据操作

        /// <summary>
        /// Prepares batch replay and returns how many queued files one replay of the template
        /// consumes. For each panelIndex it lists the non-overlaid SatFile names of the first panel
        /// element in DicIRFiles. Overlaid SatFiles add to the sum without being listed. For
        /// example, a panel with two plain IR files and one overlaid one yields 3. It also
        /// recreates listOpenFiles empty and sets BatchReportFlag.
        /// </summary>
        private int getIRFileCount()
        {
            int iSum = 0;
            DicIRFiles = new Dictionary<string, List<string>>();
            listOpenFiles = new List<string>();
            // A missing root makes SelectSingleNode return null and this line throw. Each child is
            // cast to XmlElement, so the root must contain only elements.
            XmlNodeList nodes = m_xmlDoc.SelectSingleNode(rootNode).ChildNodes;
            foreach (XmlNode node in nodes)
            {
                System.Xml.XmlElement ppar = (System.Xml.XmlElement)node;
                if (ppar.Name == "panel")
                {
                    // A missing panelIndex attribute comes back as an empty string, which
                    // Convert.ToInt32 rejects with a FormatException.
                    int panelIndex = Convert.ToInt32(ppar.GetAttribute("panelIndex"));
                    if (DicIRFiles.ContainsKey(panelIndex.ToString()))
                    {
                        continue;
                    }
                    listIRPaneFiles = new List<string>();
                    XmlElement fileNode = ppar;
                    for (int i = 0; i < fileNode.ChildNodes.Count; i++)
                    {
                        System.Xml.XmlElement ppple = (System.Xml.XmlElement)fileNode.ChildNodes[i];
                        if ("SatFile" == ppple.Name)
                        {
                            // overLayFlag is lower-cased before comparing because it is saved from
                            // bool.ToString() as 'True' or 'False'. An entry with no FileName, or
                            // with other flag text, is neither listed nor counted.
                            if ("" != ppple.GetAttribute("FileName") && "false" == ppple.GetAttribute("overLayFlag").ToLower())
                            {
                                listIRPaneFiles.Add(ppple.GetAttribute("FileName"));
                            }
                            if ("" != ppple.GetAttribute("FileName") && "true" == ppple.GetAttribute("overLayFlag").ToLower())
                            {
                                iSum += 1;
                            }
                        }
                    }
                    // The panel's listed files are added after the overlaid ones already counted
                    // in the loop.
                    iSum += listIRPaneFiles.Count;
                    DicIRFiles.Add(panelIndex.ToString(), listIRPaneFiles);
                }
            }
            BatchReportFlag = true;
            return iSum;
        }

        /// <summary>
        /// Reopens the file-backed windows of one panel element. Outside batch mode the saved
        /// SatFiles are reopened by xmlOpera.openSatFile from IrtRelFolderPath. In batch mode one
        /// queued file is opened per listed IR name and its match result is kept, so photos can be
        /// swapped for same-named files beside it. Then CCD photo entries, Trend and WTrend
        /// children are reopened. Exceptions go to showErrControl, leaving the panel partly loaded.
        /// The returned array holds the last path assigned.
        /// </summary>
        private string[] XML_GetFileName(FormMain fm, XmlElement pareNode)
        {
            string[] fileFullNames = new string[1];
            Hashtable pairs = null;
            List<string> listReplacedIR = new List<string>();
            fm.proFunction.setOpenRelationfile(false);
            try
            {
                XmlElement fileNode = pareNode;
                if (!BatchReportFlag)
                {
                    xmlOpera.openSatFile(fm, fileNode, IrtRelFolderPath);
                }
                else
                {
                    // Each listed IR name consumes the front of listOpenFiles. replacedIR keeps
                    // the saved name while the queued file opens.
                    foreach (string irtName in listIRPaneFiles)
                    {
                        replacedIR = irtName;
                        // An exhausted queue ends the loop, and later listed windows of this panel
                        // are not opened.
                        if (listOpenFiles.Count <= 0)
                        {
                            break;
                        }
                        fileFullNames[0] = listOpenFiles[0];
                        FormAnalysis fs = fm.proFunction.openSatFiles(fileFullNames, 0);
                        // listReplacedIR gets one entry per opened window: the queued path when
                        // its macthflag is set, or an empty string otherwise. Photo entries can
                        // therefore pair only with matched files. A null result adds no entry.
                        if (fs != null)
                        {
                            if (!fs.dcl.macthflag)
                            {
                                listReplacedIR.Add("");
                            }
                            else
                            {
                                listReplacedIR.Add(fileFullNames[0]);
                            }
                        }
                        // The path is removed even when opening returned null, so one failing file
                        // does not stall the queue.
                        listOpenFiles.Remove(fileFullNames[0]);
                    }
                }
                // Holds the last macthflag read across photo entries, so an entry without that
                // attribute inherits the previous entry's value.
                bool macthflag = false;
                foreach (XmlNode childNode in fileNode.ChildNodes)
                {
                    if ("CCD" == childNode.Name)
                    {
                        this.currentCCD = (System.Xml.XmlElement)childNode;
                        System.Xml.XmlElement ppul = (System.Xml.XmlElement)childNode;
                        string filename = "";
                        foreach (XmlNode csc in ppul.ChildNodes)
                        {

                            string lrz = "";
                            // The first value of the returned table becomes both filename, the
                            // saved path, and lrz, the path that will actually be opened.
                            pairs = xmlOpera.getAttributes((XmlElement)csc, "fileFullName");
                            if (csc.OuterXml.Contains("macthflag"))
                            {
                                System.Xml.XmlElement pple = (System.Xml.XmlElement)csc;
                                macthflag = Convert.ToBoolean(pple.GetAttribute("macthflag"));
                            }
                            if (pairs != null)
                            {
                                foreach (DictionaryEntry ss in pairs)
                                {
                                    filename = lrz = ss.Value.ToString();
                                    break;
                                }
                                string strIr = "";
                                if (BatchReportFlag)
                                {
                                    if (listReplacedIR != null && listReplacedIR.Count != 0)
                                    {
                                        // getFileName drops leading empty entries, so a non-empty
                                        // result means listReplacedIR[0] is the next matched IR
                                        // file. The photo path becomes that file's folder and base
                                        // name with the saved photo's extension. For example,
                                        // matched 'D:\in\p7.sat' and saved 'E:\old\p1.jpg' give
                                        // 'D:\in\p7.jpg'. The entry is then removed, so the next
                                        // photo pairs with the next match.
                                        strIr = getFileName(listReplacedIR);
                                        if (strIr != "")
                                        {
                                            lrz = System.IO.Path.GetDirectoryName(listReplacedIR[0]) + "\\" + System.IO.Path.GetFileNameWithoutExtension(listReplacedIR[0]) + System.IO.Path.GetExtension(lrz);
                                            listReplacedIR.Remove(listReplacedIR[0]);
                                        }
                                    }
                                    // The saved path is used only when the derived file is missing
                                    // and macthflag is false. With macthflag true the derived path
                                    // is kept even if it does not exist.
                                    if (!File.Exists(lrz) && !macthflag)
                                    {
                                        lrz = filename;
                                    }
                                }
                                else
                                {
                                    // Outside batch mode only the file name survives and is
                                    // resolved in the _IRT folder, e.g. 'C:\old\a.jpg' becomes
                                    // IrtRelFolderPath + '\a.jpg'.
                                    lrz = IrtRelFolderPath + "\\" + Path.GetFileName(lrz);
                                }
                                // The table is emptied before each photo, so it maps exactly the
                                // path about to be opened to this entry's formSn. XML_GetCCDInfo
                                // looks that formSn up by the same path.
                                CCDformSn.Clear();
                                pairs = xmlOpera.getAttributes((XmlElement)csc, "formSn");
                                if (pairs != null)
                                {
                                    foreach (DictionaryEntry ds in pairs)
                                    {
                                        this.CCDformSn.Add(lrz, ds.Value);
                                    }
                                    fileFullNames[0] = lrz;
                                    string strImagetype = ((XmlElement)csc).GetAttribute("imageType");
                                    // imageType is parsed as a 16-bit integer and stored on fm.dfm
                                    // before the open call, which receives the same value. An
                                    // empty attribute throws and ends this panel's load through
                                    // the catch below.
                                    fm.dfm.ccdImageType = Convert.ToInt16(strImagetype);
                                    fm.proFunction.openCCDJPGBMPFile(fileFullNames[0], fm.dfm.ccdImageType);
                                }
                            }
                        }

                    }
                    // Trend loading is given DicfAnalysis_formSn, whose saved-to-new serial
                    // entries come from XML_GetChartInfo and getChannelInfor for windows opened
                    // before this point.
                    if ("Trend" == childNode.Name)
                    {
                        this.currentTrend = (System.Xml.XmlElement)childNode;
                        xmlOpera.openTrendFile(fm, (XmlElement)childNode, DicfAnalysis_formSn);
                    }
                    // Whole-trend windows are reopened without the serial-number map.
                    if ("WTrend" == childNode.Name)
                    {
                        xmlOpera.openWTrendFile(fm, (XmlElement)childNode, null);
                    }
                }
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }

            return fileFullNames;

        }
        /// <summary>
        /// Returns the first non-empty path, removing empty entries from the front as it recurses.
        /// For example, ['', '', 'D:\b.sat'] is left as ['D:\b.sat'] and returns that path. An
        /// empty list, or one holding only empty strings, returns '' and ends up empty.
        /// </summary>
        public string getFileName(List<string> listCCDFile)
        {
            if (listCCDFile.Count <= 0)
            {
                return "";
            }
            if (listCCDFile[0].ToString() == "")
            {
                listCCDFile.Remove(listCCDFile[0]);
                return getFileName(listCCDFile);
            }
            else
            {
                return listCCDFile[0].ToString();
            }

        }

        /// <summary>
        /// Applies saved settings to an analysis window being opened. It scans currentPanel for the
        /// first SatFile not yet in DicfAnalysis_formSn. Unless a photo requested a specific
        /// partner, that entry must also not be overlaid. The entry's formSn is mapped to the new
        /// window's, its sizes and macthflag are copied, and its Graph, Channel and IRFuse children
        /// are replayed. Windows must therefore open in the order their SatFiles were saved. The
        /// map is what stops one entry from being used twice.
        /// </summary>
        public void XML_GetChartInfo(DataGraph dg, string file_id, FormAnalysis fAnalysis)
        {
            XmlDocument xmlDoc = this.m_xmlDoc;
            XmlNodeList nodes = this.currentPanel.ChildNodes;

            if (BatchReportFlag)
            {
                file_id = replacedIR;
            }
            foreach (XmlNode node in nodes)
            {
                XmlElement ppl = (XmlElement)node;
                if ("SatFile" != ppl.Name)
                {
                    continue;
                }
                int[] size = new int[2];
                // OuterXml covers the whole element including children, so FileName appearing
                // anywhere inside it qualifies the entry.
                if (node.OuterXml.Contains("FileName"))
                {
                    // Only the file name of the saved path is kept and rebuilt under the _IRT
                    // folder before checkFileExist receives it.
                    string filename = IrtRelFolderPath + "\\" + Path.GetFileName(ppl.GetAttribute("FileName"));

                    fm.proFunction.checkFileExist(filename, size);

                    // An entry already mapped was applied to an earlier window, so the scan moves
                    // on.
                    if (DicfAnalysis_formSn.ContainsKey(ppl.GetAttribute("formSn")))
                    {
                        continue;
                    }
                    // A pending pairing from XML_GetCCDInfo selects the entry by formSn regardless
                    // of its overlay flag. Otherwise, entries whose overLayFlag reads 'true' in
                    // any case are skipped.
                    if (m_fuseFlag)
                    {
                        if (m_fAnalysis_formSn != ppl.GetAttribute("formSn"))
                        {
                            continue;
                        }
                    }
                    else if ("true" == ppl.GetAttribute("overLayFlag").ToLower())
                    {
                        continue;
                    }


                    // Recording the mapping marks this entry as used for later calls. It also lets
                    // grids and trend windows translate saved serial numbers into this window's.
                    DicfAnalysis_formSn.Add(ppl.GetAttribute("formSn"), fAnalysis.formSn);

                    // Each size is applied only when its attribute is present; absent ones keep
                    // the window's current values.
                    string imaWidth = ppl.GetAttribute("ImageWidth");
                    if ("" != imaWidth)
                    {
                        fAnalysis.dcl.imageWidth = Convert.ToInt32(imaWidth);
                    }
                    string imaHeight = ppl.GetAttribute("ImageHeight");
                    if ("" != imaHeight)
                    {
                        fAnalysis.dcl.imageHeight = Convert.ToInt32(imaHeight);
                    }

                    string scWidth = ppl.GetAttribute("screenWidth");
                    if ("" != scWidth)
                    {
                        fAnalysis.dcl.screenWidth = Convert.ToInt32(scWidth);
                    }
                    string scHeight = ppl.GetAttribute("screenheight");
                    if ("" != scHeight)
                    {
                        fAnalysis.dcl.screenheight = Convert.ToInt32(scHeight);
                    }

                    if (node.OuterXml.Contains("macthflag"))
                    {
                        fAnalysis.dcl.macthflag = Convert.ToBoolean(ppl.GetAttribute("macthflag"));
                    }
                    // MatchCCD children are passed over, each Graph adds one chart, Channel
                    // restores window-wide settings and IRFuse reopens the overlaid photo. Other
                    // names are ignored.
                    XmlNodeList CCDsnCHS = ppl.ChildNodes;
                    foreach (XmlNode nal in CCDsnCHS)
                    {
                        XmlElement ppr = (XmlElement)nal;
                        switch (ppr.Name)
                        {
                            case "MatchCCD":
                                continue;
                            case "Graph":
                                getGraphInfor(ppr, fAnalysis);
                                break;
                            case "Channel":
                                getChannelInfor(ppr, fAnalysis.dcl, fAnalysis);
                                break;
                            case "IRFuse":
                                getIRFuseInfor(xmlDoc, ppr, fAnalysis);
                                break;
                        }
                    }
                    // The pairing is used up by this window, and only the first qualifying SatFile
                    // is applied per call.
                    m_fuseFlag = false;
                    break;
                }
            }
        }
        #endregion 数据分析

        /// <summary>
        /// Restores a photo window from the CCD entry whose formSn equals CCDformSn[file_id],
        /// file_id being the path the photo was opened from. It sets location, serial and last
        /// size. If the entry says an analysis window was linked, it reopens that IR file, arms
        /// m_fuseFlag so the partner SatFile is chosen, applies overlay settings and overlays it on
        /// the photo. A file_id missing from CCDformSn makes the indexer return null and ToString
        /// throw.
        /// </summary>
        public void XML_GetCCDInfo(string file_id, FormCCDPLAY fCCDPlay)
        {
            XmlNodeList nodes = currentCCD.ChildNodes;
            foreach (XmlNode node in nodes)
            {
                XmlElement ppr = (XmlElement)node;
                if (ppr.GetAttribute("formSn") == CCDformSn[file_id].ToString())
                {
                    Hashtable pairs = xmlOpera.getAttributes(ppr, null);
                    if (pairs != null)
                    {
                        // An empty location leaves channelLastPoint unchanged; otherwise the 'x;y'
                        // text is parsed by stringToPoint.
                        if ("" != pairs["location"].ToString())
                        {
                            fCCDPlay.dcl.channelLastPoint = stringToPoint(pairs["location"].ToString());
                        }
                        fCCDPlay.formSn = pairs["formSn"].ToString();
                        fCCDPlay.dcl.lastHeight = Convert.ToInt32(pairs["fCCDPlayHeight"]);
                        fCCDPlay.dcl.lastWidth = Convert.ToInt32(pairs["fCCDPlayWidth"]);
                        // fAalysisExist is compared with 'True' exactly, the string addCCDFile
                        // writes for linked photos.
                        if ("True" == pairs["fAalysisExist"].ToString())
                        {
                            fCCDPlay.loaction_TrackBar = Convert.ToInt32(pairs["loaction_TrackBar"]);
                            string IRFileFullName = pairs["IRFileFullName"].ToString();
                            IRFileFullName = IrtRelFolderPath + "\\" + Path.GetFileName(IRFileFullName);

                            // In batch mode the saved IR path goes to replacedIR and the next
                            // queued file is opened instead. With an empty queue the _IRT folder
                            // path is used.
                            if (BatchReportFlag)
                            {
                                replacedIR = IRFileFullName;
                                if (listOpenFiles.Count > 0)
                                {
                                    IRFileFullName = listOpenFiles[0];
                                    listOpenFiles.Remove(listOpenFiles[0]);
                                }
                            }
                            // Set before openSatFiles, so any XML_GetChartInfo call made while
                            // this window opens selects the SatFile with this saved formSn.
                            m_fuseFlag = true;
                            m_fAnalysis_formSn = pairs["fAnalysis_formSn"].ToString();
                            string[] IRFileFullNames = new string[1];
                            IRFileFullNames[0] = IRFileFullName;
                            FormAnalysis fA = fm.proFunction.openSatFiles(IRFileFullNames, 0);
                            if (fA != null)
                            {
                                // overLayType is parsed with the form's cultureInfo, while the
                                // other integers here use the thread culture.
                                fA.dcl.overLayType = Convert.ToInt32(pairs["overLayType"], fA.fm.cultureInfo);
                                fA.dcl.overLayFlag = Convert.ToBoolean(pairs["overLayFlag"]);
                                fA.dcl.factor = Convert.ToInt32(pairs["factor"]);
                                fCCDPlay.fm.templetFun.IRtoCCD(fCCDPlay, fA);
                            }


                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies every attribute of an IRFuse element into a table. If there is at least one, it
        /// reopens the named photo through templetFun.openCCD and restores overlay type and flag,
        /// photo location, track-bar position, size and factor. The keys are those addIRFuse
        /// writes; a missing key yields null and ToString throws. Height has 85 subtracted, so a
        /// saved 485 becomes 400, while width is applied as saved.
        /// </summary>
        private void getIRFuseInfor(XmlDocument xmlDoc, XmlElement eleNode, FormAnalysis fAnalysis)
        {
            Hashtable pairs = new Hashtable();
            for (int i = 0; i < eleNode.Attributes.Count; i++)
            {
                // Hashtable.Add would throw on a repeated key, but attribute names on one XML
                // element are already unique.
                pairs.Add(eleNode.Attributes[i].LocalName, eleNode.GetAttribute(eleNode.Attributes[i].LocalName));
            }
            if (pairs.Count > 0)
            {
                fAnalysis.fCCDPlay = fAnalysis.fm.templetFun.openCCD(pairs["fCCDPlay"].ToString());
                fAnalysis.dcl.overLayType = Convert.ToInt32(pairs["overLayType"], fAnalysis.fm.cultureInfo);
                fAnalysis.dcl.overLayFlag = Convert.ToBoolean(pairs["overLayFlag"]);
                fAnalysis.fCCDPlay.dcl.channelLastPoint = stringToPoint(pairs["fCCDPlayLocation"].ToString());
                fAnalysis.fCCDPlay.loaction_TrackBar = Convert.ToInt32(pairs["loaction_TrackBar"]);
                fAnalysis.fCCDPlay.Height = Convert.ToInt32(pairs["fCCDPlayHeight"]) - 85;
                fAnalysis.fCCDPlay.Width = Convert.ToInt32(pairs["fCCDPlayWidth"]);
                fAnalysis.dcl.factor = Convert.ToInt32(pairs["factor"]);
            }

        }
        /// <summary>
        /// Rebuilds one chart from a Graph element. A fresh ChartInfo is added under the SN
        /// attribute, its channel_id becomes the window's formIndex, and each known child sets one
        /// field by name. Unknown children are ignored and missing ones keep defaults. A conversion
        /// error shows a message box and skips the remaining children, but the point rebuild and
        /// buffer creation below still run. Always returns 0.
        /// </summary>
        private int getGraphInfor(XmlElement parNode, FormAnalysis fAnalysis)
        {
            XmlElement graphElement = (XmlElement)parNode;
            string guid = "";
            guid = graphElement.GetAttribute("SN").ToString();
            initChartInfo(fAnalysis.dg, guid);
            fAnalysis.dg.chartInfoDic[guid].sn = guid;
            fAnalysis.dg.chartInfoDic[guid].channel_id = (short)fAnalysis.formIndex;
            XmlNodeList pNodes = graphElement.ChildNodes;
            try
            {
                foreach (XmlNode node in pNodes)
                {
                    XmlElement ppNode = (XmlElement)node;
                    switch (ppNode.Name)
                    {
                        case "ID":
                            fAnalysis.dg.chartInfoDic[guid].id = ppNode.InnerText;
                            break;
                        case "Chart_ID":
                            // The stored number is cast straight to Graphic; no range check is
                            // made.
                            fAnalysis.dg.chartInfoDic[guid].chart_id = (Graphic)Convert.ToInt16(ppNode.InnerText);
                            break;
                        case "Chart_Name":
                            fAnalysis.dg.chartInfoDic[guid].chart_name = ppNode.InnerText;
                            break;
                        case "Chart_No":
                            fAnalysis.dg.chartInfoDic[guid].chart_no = Convert.ToInt16(ppNode.InnerText);
                            break;
                        case "Point_No":
                            fAnalysis.dg.chartInfoDic[guid].point_no = Convert.ToInt16(ppNode.InnerText);
                            break;
                        case "Point":
                            fAnalysis.dg.chartInfoDic[guid].point_DB = ppNode.InnerText;
                            break;
                        case "Selected_Flag":
                            fAnalysis.dg.chartInfoDic[guid].selected_flag = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "Chart_Distance":
                            // Floats are parsed with CurrentUICulture, the provider used when
                            // saving, so both runs need the same decimal separator.
                            fAnalysis.dg.chartInfoDic[guid].distance = Convert.ToSingle(ppNode.InnerText, CurrentUICulture);
                            break;
                        case "Chart_EvnTemp":
                            fAnalysis.dg.chartInfoDic[guid].evn_temp = Convert.ToSingle(ppNode.InnerText, CurrentUICulture);
                            break;
                        case "Chart_Emissivity":
                            fAnalysis.dg.chartInfoDic[guid].emissivity = Convert.ToSingle(ppNode.InnerText, CurrentUICulture);
                            break;
                        case "Chart_Humidity":
                            fAnalysis.dg.chartInfoDic[guid].humidity = Convert.ToSingle(ppNode.InnerText, CurrentUICulture);
                            break;
                        case "Chart_Color_Red":
                            fAnalysis.dg.chartInfoDic[guid].red = Convert.ToInt16(ppNode.InnerText);
                            break;
                        case "Chart_Color_Green":
                            fAnalysis.dg.chartInfoDic[guid].green = Convert.ToInt16(ppNode.InnerText);
                            break;
                        case "Chart_Color_Blue":
                            fAnalysis.dg.chartInfoDic[guid].blue = Convert.ToInt16(ppNode.InnerText);
                            break;
                        case "Chart_ImageWidth":
                            fAnalysis.dg.chartInfoDic[guid].imageWidth = Convert.ToInt16(ppNode.InnerText);
                            break;
                        case "Chart_ImageHeight":
                            fAnalysis.dg.chartInfoDic[guid].imageHeight = Convert.ToInt16(ppNode.InnerText);
                            break;
                        case "areaSetIsothrem":
                            fAnalysis.dg.chartInfoDic[guid].areaSetIsothrem = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "isotherm_flag":
                            fAnalysis.dg.chartInfoDic[guid].isotherm_flag = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "max_isotherm":
                            fAnalysis.dg.chartInfoDic[guid].max_isotherm = Convert.ToSingle(ppNode.InnerText, CurrentUICulture);
                            break;
                        case "min_isotherm":
                            fAnalysis.dg.chartInfoDic[guid].min_isotherm = Convert.ToSingle(ppNode.InnerText, CurrentUICulture);
                            break;
                        case "transparentFlag1":
                            fAnalysis.dg.chartInfoDic[guid].transparentFlag1 = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "lastIsothermColor":
                            fAnalysis.dg.chartInfoDic[guid].lastIsothermColor = RGBToColor(ppNode.InnerText);
                            break;
                        case "lastIsothermLocation":
                            fAnalysis.dg.chartInfoDic[guid].lastIsothermLocation = stringToPoint(ppNode.InnerText);
                            break;
                        case "lastIsothermHeight":
                            fAnalysis.dg.chartInfoDic[guid].lastIsothermHeight = Convert.ToInt16(ppNode.InnerText);
                            break;
                        case "isotherm_flag2":
                            fAnalysis.dg.chartInfoDic[guid].isotherm_flag2 = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "max_isotherm2":
                            fAnalysis.dg.chartInfoDic[guid].max_isotherm2 = Convert.ToSingle(ppNode.InnerText, CurrentUICulture);
                            break;
                        case "min_isotherm2":
                            fAnalysis.dg.chartInfoDic[guid].min_isotherm2 = Convert.ToSingle(ppNode.InnerText, CurrentUICulture);
                            break;
                        case "transparentFlag2":
                            fAnalysis.dg.chartInfoDic[guid].transparentFlag2 = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "lastIsothermColor2":
                            fAnalysis.dg.chartInfoDic[guid].lastIsothermColor2 = RGBToColor(ppNode.InnerText);
                            break;
                        case "lastIsothermLocation2":
                            fAnalysis.dg.chartInfoDic[guid].lastIsothermLocation2 = stringToPoint(ppNode.InnerText);
                            break;
                        case "lastIsothermHeight2":
                            fAnalysis.dg.chartInfoDic[guid].lastIsothermHeight2 = Convert.ToInt16(ppNode.InnerText);
                            break;
                        case "loacationUp1":
                            fAnalysis.dg.chartInfoDic[guid].loacationUp1 = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "loacationUp2":
                            fAnalysis.dg.chartInfoDic[guid].loacationUp2 = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "showIsothremRate1":
                            fAnalysis.dg.chartInfoDic[guid].showIsothremRate1 = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "showIsothremRate2":
                            fAnalysis.dg.chartInfoDic[guid].showIsothremRate2 = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "IsothremRate1":
                            fAnalysis.dg.chartInfoDic[guid].IsothremRate1 = Convert.ToSingle(ppNode.InnerText, CurrentUICulture);
                            break;
                        case "IsothremRate2":
                            fAnalysis.dg.chartInfoDic[guid].IsothremRate2 = Convert.ToSingle(ppNode.InnerText, CurrentUICulture);
                            break;
                        case "showIsothrem1":
                            fAnalysis.dg.chartInfoDic[guid].showIsothrem1 = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "showIsothrem2":
                            fAnalysis.dg.chartInfoDic[guid].showIsothrem2 = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "areaSetPallete":
                            fAnalysis.dg.chartInfoDic[guid].areaSetPallete = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "PalleteID":
                            fAnalysis.dg.chartInfoDic[guid].PalleteID = Convert.ToString(ppNode.InnerText, CurrentUICulture);
                            break;
                        case "initAreaRevs":
                            fAnalysis.dg.chartInfoDic[guid].initAreaRevs = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "delineationType":
                            fAnalysis.dg.chartInfoDic[guid].delineationType = Convert.ToInt16(ppNode.InnerText);
                            break;
                        case "histogramSetFlag":
                            fAnalysis.dg.chartInfoDic[guid].histogramSetFlag = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "axisCount":
                            fAnalysis.dg.chartInfoDic[guid].axisCount = Convert.ToInt32(ppNode.InnerText);
                            break;
                        case "historShow":
                            fAnalysis.dg.chartInfoDic[guid].historShow = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "locationHistogram":
                            fAnalysis.dg.chartInfoDic[guid].locationHistogram = stringToPoint(ppNode.InnerText);
                            break;
                        case "locationDistribute":
                            fAnalysis.dg.chartInfoDic[guid].locationDistribute = stringToPoint(ppNode.InnerText);
                            break;
                        case "typeTrend1":
                            fAnalysis.dg.chartInfoDic[guid].typeTrend1 = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "typeTrend2":
                            fAnalysis.dg.chartInfoDic[guid].typeTrend2 = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "locationTrend":
                            fAnalysis.dg.chartInfoDic[guid].locationTrend = stringToPoint(ppNode.InnerText);
                            break;
                        case "trendColorSetFlag1":
                            fAnalysis.dg.chartInfoDic[guid].trendColorSetFlag1 = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "colorTrendMax1":
                            fAnalysis.dg.chartInfoDic[guid].colorTrendMax1 = RGBToColor(ppNode.InnerText);
                            break;
                        case "colorTrendMin1":
                            fAnalysis.dg.chartInfoDic[guid].colorTrendMin1 = RGBToColor(ppNode.InnerText);
                            break;
                        case "showMaxTempMark":
                            fAnalysis.dg.chartInfoDic[guid].showMaxTempMark = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "showMinTempmark":
                            fAnalysis.dg.chartInfoDic[guid].showMinTempmark = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "showMaxTempData":
                            fAnalysis.dg.chartInfoDic[guid].showMaxTempData = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "showMaxTempPos":
                            fAnalysis.dg.chartInfoDic[guid].showMaxTempPos = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "showMaxTempMarkColor":
                            fAnalysis.dg.chartInfoDic[guid].showMaxTempMarkColor = RGBToColor(ppNode.InnerText);
                            break;
                        case "showMinTempData":
                            fAnalysis.dg.chartInfoDic[guid].showMinTempData = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "showMinTempMarkColor":
                            fAnalysis.dg.chartInfoDic[guid].showMinTempMarkColor = RGBToColor(ppNode.InnerText);
                            break;
                        case "showMinTempPos":
                            fAnalysis.dg.chartInfoDic[guid].showMinTempPos = Convert.ToBoolean(ppNode.InnerText);
                            break;
                        case "chartDescription":
                            fAnalysis.dg.chartInfoDic[guid].chartDescription = Convert.ToString(ppNode.InnerText);
                            break;
                        case "DesLoc":
                            fAnalysis.dg.chartInfoDic[guid].DesLoc = stringToPoint(ppNode.InnerText);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }


            // Always true for calls from XML_GetChartInfo, which passes only Graph children.
            if (graphElement.Name == "Graph")
            {
                // Points are rebuilt for every chart of the window, not only the one just read.
                // For example, point_DB '10,20;30,40;' with point_no 2 gives (10,20) and (30,40).
                // A point_no larger than the stored pairs throws IndexOutOfRangeException here,
                // outside the try.
                foreach (ChartInfo ci in fAnalysis.dg.chartInfoDic.Values)
                {
                    ci.point = new Point[ci.point_no];
                    for (short i = 0; i < ci.point_no; i++)
                    {
                        string[] pFArray = ci.point_DB.Split(new char[] { ';' });
                        string[] zifA = pFArray[i].Split(new char[] { ',' });
                        ci.point[i] = new Point(Convert.ToInt16(zifA[0]), Convert.ToInt16(zifA[1]));
                    }
                }
                // The buffer is registered under the SN just read, sized by that chart's id.
                creatPalleteRangeIRTest(guid, (short)fAnalysis.dg.chartInfoDic[guid].chart_id);
            }
            return 0;
        }
        /// <summary>
        /// Registers a byte buffer for chart sn in fAnalysis.ca.chartByteDic. Chart ids 1, 2, 4, 6
        /// and 9 get one byte. Id 5 gets one byte per pixel of the fAnalysis field's image, e.g.
        /// 320 × 240 gives 76800 bytes. Any other id stores null. Dictionary.Add throws if sn is
        /// already registered.
        /// </summary>
        public void creatPalleteRangeIRTest(string sn, short chartID)
        {
            byte[] data = null;
            switch (chartID)
            {
                case 1:
                case 2:
                case 4:
                case 6:
                case 9:
                    data = new byte[1];
                    break;
                case 5:
                    data = new byte[fAnalysis.dcl.imageWidth * fAnalysis.dcl.imageHeight];
                    break;
                default:
                    break;
            }
            fAnalysis.ca.chartByteDic.Add(sn, data);
        }
        #region 数据分析
        /// <summary>
        /// Creates a ChartInfo, adds it under chartSn and returns it. Dictionary.Add throws
        /// ArgumentException for an existing key, so each SN may occur once per window.
        /// </summary>
        private ChartInfo initChartInfo(DataGraph dg, string chartSn)
        {
            ChartInfo chartInfo = new ChartInfo();
            dg.chartInfoDic.Add(chartSn, chartInfo);
            return chartInfo;
        }

        /// <summary>
        /// Applies a Channel element's children to dcl by name. Palette values go to
        /// fAnalysis.dcl.dp, and a formSn child adds a saved-to-new serial mapping. A conversion
        /// error or duplicate mapping shows a message box and ends the loop, leaving later children
        /// unapplied. Always returns 0.
        /// </summary>
        private int getChannelInfor(XmlElement parNode, DataChannel dcl, FormAnalysis fAnalysis)
        {
            XmlElement chlidElement = (XmlElement)parNode;
            XmlNodeList cNodes = chlidElement.ChildNodes;
            try
            {
                foreach (XmlNode node in cNodes)
                {
                    XmlElement cNode = (XmlElement)node;
                    switch (cNode.Name)
                    {
                        case "channelLastPoint":
                            dcl.channelLastPoint = stringToPoint(cNode.InnerText);
                            break;
                        case "formSn":
                            // Dictionary.Add throws if this saved serial is already mapped, and
                            // the catch below turns that into a message box.
                            DicfAnalysis_formSn.Add( cNode.InnerText,fAnalysis.formSn);
                            break;
                        case "distance":
                            dcl.distance = Convert.ToSingle(cNode.InnerText, CurrentUICulture);
                            break;
                        case "evn_temp":
                            dcl.evn_temp = Convert.ToSingle(cNode.InnerText, CurrentUICulture);
                            break;
                        case "humidity":
                            dcl.humidity = Convert.ToSingle(cNode.InnerText, CurrentUICulture);
                            break;
                        case "emissivity":
                            dcl.emissivity = Convert.ToSingle(cNode.InnerText, CurrentUICulture);
                            break;
                        case "temp_adjust":
                            dcl.temp_adjust = Convert.ToSingle(cNode.InnerText, CurrentUICulture);
                            break;
                        case "tempParChangeFlag":
                            dcl.tempParChangeFlag = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "description":
                            dcl.description = Convert.ToString(cNode.InnerText);
                            break;
                        case "isothremOpFlag":
                            dcl.isothremOpFlag = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "isotherm_flag":
                            dcl.isotherm_flag = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "max_isotherm":
                            dcl.max_isotherm = Convert.ToSingle(cNode.InnerText, CurrentUICulture);
                            break;
                        case "min_isotherm":
                            dcl.min_isotherm = Convert.ToSingle(cNode.InnerText, CurrentUICulture);
                            break;
                        case "transparentFlag1":
                            dcl.transparentFlag1 = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "lastIsothermColor":
                            dcl.lastIsothermColor = RGBToColor(cNode.InnerText);
                            break;
                        case "lastIsothermLocation":
                            dcl.lastIsothermLocation = stringToPoint(cNode.InnerText);
                            break;
                        case "lastIsothermHeight":
                            dcl.lastIsothermHeight = Convert.ToInt16(cNode.InnerText);
                            break;
                        case "isotherm_flag2":
                            dcl.isotherm_flag2 = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "max_isotherm2":
                            dcl.max_isotherm2 = Convert.ToSingle(cNode.InnerText, CurrentUICulture);
                            break;
                        case "min_isotherm2":
                            dcl.min_isotherm2 = Convert.ToSingle(cNode.InnerText, CurrentUICulture);
                            break;
                        case "transparentFlag2":
                            dcl.transparentFlag2 = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "lastIsothermColor2":
                            dcl.lastIsothermColor2 = RGBToColor(cNode.InnerText);
                            break;
                        case "lastIsothermLocation2":
                            dcl.lastIsothermLocation2 = stringToPoint(cNode.InnerText);
                            break;
                        case "lastIsothermHeight2":
                            dcl.lastIsothermHeight2 = Convert.ToInt16(cNode.InnerText);
                            break;
                        case "loacationUp1":
                            dcl.loacationUp1 = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "loacationUp2":
                            dcl.loacationUp2 = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "locationDown1":
                            dcl.locationDown1 = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "locationDown2":
                            dcl.locationDown2 = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "showIsothremRate1":
                            dcl.showIsothremRate1 = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "showIsothremRate2":
                            dcl.showIsothremRate2 = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "IsothremRate1":
                            dcl.IsothremRate1 = Convert.ToSingle(cNode.InnerText, CurrentUICulture);
                            break;
                        case "IsothremRate2":
                            dcl.IsothremRate2 = Convert.ToSingle(cNode.InnerText, CurrentUICulture);
                            break;
                        case "showIsothrem1":
                            dcl.showIsothrem1 = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "showIsothrem2":
                            dcl.showIsothrem2 = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "initPalleteID":
                            fAnalysis.dcl.dp.initPalleteID = cNode.InnerText;
                            break;
                        case "initRevs":
                            // An empty initRevs is what addChPallete writes when dcl.dp was null;
                            // it is read as false instead of failing in Convert.ToBoolean.
                            if ("" == cNode.InnerText)
                            {
                                fAnalysis.dcl.dp.initRevs = false;
                                break;
                            }
                            fAnalysis.dcl.dp.initRevs = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "delineationType":
                            dcl.delineationType = Convert.ToInt16(cNode.InnerText);
                            break;
                        case "trendFlag":
                            dcl.trendFlag = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "trendSetFlag":
                            dcl.trendSetFlag = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "colorTrendMax1":
                            dcl.colorTrendMax1 = RGBToColor(cNode.InnerText);
                            break;
                        case "colorTrendMin1":
                            dcl.colorTrendMin1 = RGBToColor(cNode.InnerText);
                            break;
                        case "locationTrend":
                            dcl.locationTrend = stringToPoint(cNode.InnerText);
                            break;
                        case "trendInterv":
                            dcl.trendInterv = Convert.ToInt32(cNode.InnerText);
                            break;
                        case "showPointCoordinate":
                            dcl.showPointCoordinate = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "showCursorTemp":
                            dcl.showCursorTemp = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "maxTempColor":
                            dcl.maxTempColor = RGBToColor(cNode.InnerText);
                            break;
                        case "minTempColor":
                            dcl.minTempColor = RGBToColor(cNode.InnerText);
                            break;
                        case "showMaxTemp":
                            dcl.showMaxTemp = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "showMinTemp":
                            dcl.showMinTemp = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "showMaxTempData":
                            dcl.showMaxTempData = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "showMinTempData":
                            dcl.showMinTempData = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "showMaxTempPos":
                            dcl.showMaxTempPos = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "showMinTempPos":
                            dcl.showMinTempPos = Convert.ToBoolean(cNode.InnerText);
                            break;
                        case "arearChartSn":
                            dcl.arearChartSn = Convert.ToString(cNode.InnerText);
                            break;
                        case "chartAdjust":
                            dcl.chartAdjust = Convert.ToBoolean(cNode.InnerText);
                            break;
                        // lastChoiseFlag can occur twice, once from addAreaAdjust and once from
                        // addImageAdjust, with the same value; the later one is applied last.
                        case "lastChoiseFlag":
                            dcl.lastChoiseFlag = Convert.ToInt16(cNode.InnerText);
                            break;
                        case "initManualFlag":
                            dcl.initManualFlag = Convert.ToBoolean(cNode.InnerText);
                            break;
                        // The saved names differ from the fields: lastMaxTempLoc, lastMinTempLoc
                        // and lastMidTempLoc fill Max_Lx, Min_Lx and AVG_Lx.
                        case "lastMaxTempLoc":
                            dcl.Max_Lx = Convert.ToInt32(cNode.InnerText);
                            break;
                        case "lastMinTempLoc":
                            dcl.Min_Lx = Convert.ToInt32(cNode.InnerText);
                            break;
                        case "lastMidTempLoc":
                            dcl.AVG_Lx = Convert.ToInt32(cNode.InnerText);
                            break;

                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            return 0;
        }
        #endregion 数据分析
        #region 保存IRT
        /// <summary>
        /// 保存数据分析节点信息
        /// </summary>
        /// <param name="fAnalysis">FormAnalysis</param>
        /// <param name="panel">ReportPanel</param>
        /// <param name="root"></param>
        /// <returns></returns>
        public int XML_SaveChartInfo(FormAnalysis fAnalysis, ReportPanel panel, XmlNode root)
        {
            // Writes one analysis window as a SatFile element under root. The IR file is first
            // copied into the related-files folder; a null result returns -1 with nothing
            // appended. Then come attributes for overlay flag, serial, image and screen size and
            // match flag, one Graph per chart, and a Channel element with window-wide settings.
            // Returns 1, or -1 after a message box on any exception, which makes savePanelInfo and
            // saveIRTFile stop.
            string _guid = string.Empty;
            DataGraph dg = fAnalysis.dg;
            try
            {
                XmlDocument xmlDoc = this.m_xmlDoc;

                XmlElement file = xmlDoc.CreateElement("SatFile");

                XmlNode attr_file_name = xmlDoc.CreateNode(XmlNodeType.Attribute, "FileName", null);
                attr_file_name.Value = xmlOpera.copyFileToRelatingDic(fAnalysis.dcl.fileFullName);
                if (attr_file_name.Value == null)
                {
                    return -1;
                }
                file.Attributes.SetNamedItem(attr_file_name);

                XmlNode attr_overFlag = xmlDoc.CreateNode(XmlNodeType.Attribute, "overLayFlag", null);
                // bool.ToString() gives 'True' or 'False'; readers compare it lower-cased.
                attr_overFlag.Value = fAnalysis.dcl.overLayFlag.ToString();
                file.Attributes.SetNamedItem(attr_overFlag);

                XmlNode attr_formSn = xmlDoc.CreateNode(XmlNodeType.Attribute, "formSn", null);
                // formSn is the key XML_GetChartInfo maps to the reopened window's serial, and the
                // one grid tags and photo entries refer to.
                attr_formSn.Value = fAnalysis.formSn.ToString(CurrentUICulture);
                file.Attributes.SetNamedItem(attr_formSn);

                XmlNode attr_imaWidth = xmlDoc.CreateNode(XmlNodeType.Attribute, "ImageWidth", null);
                attr_imaWidth.Value = fAnalysis.dcl.imageWidth.ToString(CurrentUICulture);
                file.Attributes.SetNamedItem(attr_imaWidth);

                XmlNode attr_imaHeight = xmlDoc.CreateNode(XmlNodeType.Attribute, "ImageHeight", null);
                attr_imaHeight.Value = fAnalysis.dcl.imageHeight.ToString(CurrentUICulture);
                file.Attributes.SetNamedItem(attr_imaHeight);

                XmlNode attr_scWidth = xmlDoc.CreateNode(XmlNodeType.Attribute, "screenWidth", null);
                attr_scWidth.Value = fAnalysis.dcl.screenWidth.ToString(CurrentUICulture);
                file.Attributes.SetNamedItem(attr_scWidth);

                XmlNode attr_scHeight = xmlDoc.CreateNode(XmlNodeType.Attribute, "screenheight", null);
                attr_scHeight.Value = fAnalysis.dcl.screenheight.ToString(CurrentUICulture);
                file.Attributes.SetNamedItem(attr_scHeight);

                {
                    XmlNode attr_Macthflag = xmlDoc.CreateNode(XmlNodeType.Attribute, "macthflag", null);
                    attr_Macthflag.Value = fAnalysis.dcl.macthflag.ToString(CurrentUICulture);
                    file.Attributes.SetNamedItem(attr_Macthflag);
                }
                #region 图表信息
                foreach (string sn in fAnalysis.dg.chartInfoDic.Keys)
                {

                    // The point list becomes 'x,y;' text, e.g. (10,20),(30,40) gives
                    // '10,20;30,40;'.
                    string ch_point = XML_GetDb_Point(dg, sn);
                    string id = dg.chartInfoDic[sn].id;

                    XmlElement areaNode = xmlDoc.CreateElement("Graph");
                    XmlNode attr = xmlDoc.CreateNode(XmlNodeType.Attribute, "SN", null);
                    addChildRoot(dg, _guid, areaNode, attr, xmlDoc, sn, ch_point);
                    file.AppendChild(areaNode);
                    // Appending a node already in the tree moves it, so the repeated AppendChild
                    // still leaves a single SatFile as root's last child.
                    root.AppendChild(file);
                }
                #endregion

                #region 基准条
                XmlElement channel = xmlDoc.CreateElement("Channel");
                {

                    XmlElement channelLastPoint = xmlDoc.CreateElement("channelLastPoint");
                    // An overlaid window's own Location is stored, otherwise the Location of its
                    // Parent control; both are written as 'x;y'.
                    if (fAnalysis.dcl.overLayFlag)
                    {
                        channelLastPoint.InnerText = fAnalysis.Location.X.ToString(CurrentUICulture) + ";" + fAnalysis.Location.Y.ToString(CurrentUICulture);
                    }
                    else
                    {
                        channelLastPoint.InnerText = fAnalysis.Parent.Location.X.ToString(CurrentUICulture) + ";" + fAnalysis.Parent.Location.Y.ToString(CurrentUICulture);
                    }
                    channel.AppendChild(channelLastPoint);


                    // getChannelInfor reads these by element name, so the order of the helpers
                    // matters only in that lastChoiseFlag may be written twice.
                    addChannelInfor(fAnalysis, xmlDoc, channel);

                    addChIsotherm(fAnalysis.dcl, xmlDoc, channel);

                    addChPallete(fAnalysis.dcl, xmlDoc, channel);

                    addChTrend(fAnalysis.dcl, xmlDoc, channel);

                    addChTemLabel(fAnalysis.dcl, xmlDoc, channel);

                    addAreaAdjust(fAnalysis.dcl, xmlDoc, channel);

                    addImageAdjust(fAnalysis.dcl, xmlDoc, channel);

                    file.AppendChild(channel);
                    root.AppendChild(file);
                }

                #endregion 基准条
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return -1;
            }
            return 1;
        }

        /// <summary>
        /// 增加配对可见光数据点
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="panel"></param>
        /// <param name="xDoc"></param>
        /// <param name="Channel"></param>
        /// <returns></returns>
        public int addMatchCCD(FormAnalysis fAnalysis, ReportPanel panel, XmlDocument xDoc, XmlElement Channel)
        {
            // Looks for a photo window on the panel whose file base name equals this window's IR
            // file and, if found, fills a MatchCCD element with a matchflag attribute and the
            // photo's parent location, size and image type. Returns 1 whether or not a photo
            // matched.
            XmlElement eleMatchCCD = xDoc.CreateElement("MatchCCD");

            FormCCDPLAY ccdPlay = addMatchCCDInfo(fAnalysis, panel, xDoc, Channel);
            bool match = false;
            if (ccdPlay != null)
            {
                match = true;
                XmlNode attr_matchflag = xDoc.CreateNode(XmlNodeType.Attribute, "matchflag", null);
                attr_matchflag.Value = match.ToString();
                eleMatchCCD.Attributes.SetNamedItem(attr_matchflag);

                XmlElement loaction = xDoc.CreateElement("location");
                // Location and size are taken from the photo's Parent control.
                loaction.InnerText = pointToString(ccdPlay.Parent.Location).ToString();
                eleMatchCCD.AppendChild(loaction);

                XmlElement fCCDPlayHeight = xDoc.CreateElement("fCCDPlayHeight");
                fCCDPlayHeight.InnerText = ccdPlay.Parent.Height.ToString(CurrentUICulture);
                eleMatchCCD.AppendChild(fCCDPlayHeight);

                XmlElement fCCDPlayWidth = xDoc.CreateElement("fCCDPlayWidth");
                fCCDPlayWidth.InnerText = ccdPlay.Parent.Width.ToString(CurrentUICulture);
                eleMatchCCD.AppendChild(fCCDPlayWidth);

                XmlElement imageType = xDoc.CreateElement("imageType");
                imageType.InnerText = ccdPlay.imageType.ToString(CurrentUICulture);
                eleMatchCCD.AppendChild(imageType);

                XmlElement fileType = xDoc.CreateElement("fileType");
                fileType.InnerText = ccdPlay.imageType.ToString(CurrentUICulture);
                eleMatchCCD.AppendChild(imageType);
            }
            return 1;
        }
        /// <summary>
        /// 增加融合可见光属性
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="xDoc"></param>
        /// <param name="eleNode"></param>
        /// <returns></returns>
        private int addIRFuse(FormAnalysis fAnalysis, XmlDocument xDoc, XmlElement eleNode)
        {


            // Writes overlay state and the linked photo window as attributes of eleNode, using the
            // names getIRFuseInfor reads: photo file path, its Parent's location as 'x;y', its own
            // height and width, track-bar position and factor. Nothing is written when the photo
            // has no file path. Always returns 0.
            if (fAnalysis.fCCDPlay.dcl.fileFullName == null)
            {
                return 0;
            }
            Hashtable pairs = new Hashtable();
            pairs.Add("overLayFlag", fAnalysis.dcl.overLayFlag.ToString());
            pairs.Add("overLayType", fAnalysis.dcl.overLayType.ToString());
            pairs.Add("fCCDPlay", fAnalysis.fCCDPlay.dcl.fileFullName.ToString());
            pairs.Add("fCCDPlayLocation", pointToString(fAnalysis.fCCDPlay.Parent.Location));
            // The photo's own Height is stored; getIRFuseInfor subtracts 85 from it on load.
            pairs.Add("fCCDPlayHeight", fAnalysis.fCCDPlay.Height);
            pairs.Add("fCCDPlayWidth", fAnalysis.fCCDPlay.Width);
            pairs.Add("loaction_TrackBar", fAnalysis.fCCDPlay.loaction_TrackBar);
            pairs.Add("factor", fAnalysis.dcl.factor);
            foreach (string j in pairs.Keys)
            {
                // Every value is stored through ToString, so numbers reload from attribute text
                // with Convert.ToInt32 and the overlay flag with Convert.ToBoolean.
                eleNode.SetAttribute(j, pairs[j].ToString());
            }
            return 0;

        }
        /// <summary>
        /// 增加可见光文件节点
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="xDoc"></param>
        /// <param name="pareNode"></param>
        /// <returns></returns>
        private int addCCDFile(ReportPanel panel, XmlDocument xDoc, XmlElement pareNode)
        {
            // Writes one CCDFile_n element per photo window that is not deleted and is either
            // unlinked or linked to an overlaid analysis window. Each photo file is copied into
            // the related-files folder, and a failed copy returns -1 at once, aborting the panel
            // save. Linked photos also get their IR file copied and the overlay data that
            // XML_GetCCDInfo reads. Returns 0 otherwise.
            int CCDFileNum = 0;
            string filename;
            Hashtable pairs = new Hashtable();
            string newFile = "";
            foreach (FormCCDPLAY formCCD in panel.list_FormCCFList)
            {
                if (formCCD.redoUndoDeleteFlag)
                {
                    continue;
                }
                // Photo windows linked to a non-overlaid analysis window are skipped here.
                if (formCCD._fAnalysis != null && !formCCD._fAnalysis.dcl.overLayFlag)//内存中的
                {
                    continue;
                }

                // The one table is reused per photo, so it is cleared to keep the previous photo's
                // keys out.
                pairs.Clear();
                // Numbers only the photos actually written; with the second of three skipped, the
                // names are CCDFile_1 and CCDFile_2.
                filename = "CCDFile_" + (++CCDFileNum).ToString(CurrentUICulture);

                newFile = xmlOpera.copyFileToRelatingDic(formCCD.dcl.fileFullName);
                pairs.Add("fileFullName", newFile);
                if (newFile == null)
                {
                    return -1;
                }

                pairs.Add("location", pointToString(formCCD.Parent.Location));
                pairs.Add("formSn", formCCD.formSn);
                pairs.Add("fCCDPlayHeight", formCCD.Parent.Height);
                pairs.Add("fCCDPlayWidth", formCCD.Parent.Width);
                pairs.Add("fileType", formCCD.fileType);
                pairs.Add("imageType", formCCD.imageType);
                pairs.Add("macthflag", formCCD.dcl.macthflag);

                // A linked window here is always overlaid, since non-overlaid links were skipped
                // above. savePanelInfo skips overlaid windows, so their settings are stored only
                // in this photo entry.
                if (formCCD._fAnalysis != null)
                {
                    FormAnalysis fAnalysis = formCCD._fAnalysis;
                    pairs.Add("fAalysisExist", "True");
                    newFile = xmlOpera.copyFileToRelatingDic(fAnalysis.dcl.fileFullName);

                    // If the IR copy fails, IRFileFullName is left out rather than failing the
                    // save.
                    if (newFile != null)
                    {
                        pairs.Add("IRFileFullName", newFile);
                    }
                    // Overlay flag and type, the window serial and factor let XML_GetCCDInfo
                    // reopen the IR file and overlay it; loaction_TrackBar is the photo's own
                    // value.
                    pairs.Add("overLayFlag", fAnalysis.dcl.overLayFlag.ToString());
                    pairs.Add("overLayType", fAnalysis.dcl.overLayType.ToString());
                    pairs.Add("fAnalysis_formSn", fAnalysis.formSn);

                    pairs.Add("loaction_TrackBar", formCCD.loaction_TrackBar);
                    pairs.Add("factor", fAnalysis.dcl.factor);

                }
                else
                {
                    pairs.Add("fAalysisExist", "False");
                }

                // The element takes the running CCDFile_n name with the table as attributes.
                // Loading walks the CCD element's children without checking these names.
                xmlOpera.addNodeByXmlNode(xDoc, pareNode, filename, pairs, "");

            }
            return 0;
        }
        /// <summary>
        /// 增加基准条除可见光外的所有信息
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="xDoc"></param>
        /// <param name="pareNode"></param>
        /// <returns></returns>
        private int addChannelInfor(FormAnalysis fAnalysis, XmlDocument xDoc, XmlElement pareNode)
        {
            // Writes tempParChangeFlag and, only when it is true, the five measurement parameters;
            // the description is always written. On load, absent parameters keep the window's
            // current values.
            DataChannel dcl = fAnalysis.dcl;
            XmlElement tempParChangeFlag = xDoc.CreateElement("tempParChangeFlag");
            tempParChangeFlag.InnerText = dcl.tempParChangeFlag.ToString(CurrentUICulture);
            pareNode.AppendChild(tempParChangeFlag);
            if (dcl.tempParChangeFlag)
            {
                XmlElement distance = xDoc.CreateElement("distance");
                distance.InnerText = dcl.distance.ToString(CurrentUICulture);
                pareNode.AppendChild(distance);

                XmlElement evn_temp = xDoc.CreateElement("evn_temp");
                evn_temp.InnerText = dcl.evn_temp.ToString(CurrentUICulture);
                pareNode.AppendChild(evn_temp);

                XmlElement humidity = xDoc.CreateElement("humidity");
                humidity.InnerText = dcl.humidity.ToString(CurrentUICulture);
                pareNode.AppendChild(humidity);

                XmlElement emissivity = xDoc.CreateElement("emissivity");
                emissivity.InnerText = dcl.emissivity.ToString(CurrentUICulture);
                pareNode.AppendChild(emissivity);

                XmlElement temp_adjust = xDoc.CreateElement("temp_adjust");
                temp_adjust.InnerText = dcl.temp_adjust.ToString(CurrentUICulture);
                pareNode.AppendChild(temp_adjust);
            }
            XmlElement descriptionFlag = xDoc.CreateElement("description");
            // string.ToString(IFormatProvider) returns the string itself, so a null description
            // throws here.
            descriptionFlag.InnerText = dcl.description.ToString(CurrentUICulture);
            pareNode.AppendChild(descriptionFlag);
            return 0;
        }


        /// <summary>
        /// Writes isothremOpFlag and, only when it is true, both isotherm bands' thresholds,
        /// 'R;G;B' colours, 'x;y' locations, heights, up/down placement and rate display flags.
        /// Always returns 0.
        /// </summary>
        private int addChIsotherm(DataChannel dcl, XmlDocument xDoc, XmlElement pareNode)
        {
            XmlElement isothremOpFlag = xDoc.CreateElement("isothremOpFlag");
            isothremOpFlag.InnerText = dcl.isothremOpFlag.ToString(CurrentUICulture);
            pareNode.AppendChild(isothremOpFlag);
            if (dcl.isothremOpFlag == false)
            {
                return 0;
            }

            XmlElement isotherm_flag = xDoc.CreateElement("isotherm_flag");
            isotherm_flag.InnerText = dcl.isotherm_flag.ToString(CurrentUICulture);
            pareNode.AppendChild(isotherm_flag);

            XmlElement max_isotherm = xDoc.CreateElement("max_isotherm");
            max_isotherm.InnerText = dcl.max_isotherm.ToString(CurrentUICulture);
            pareNode.AppendChild(max_isotherm);

            XmlElement min_isotherm = xDoc.CreateElement("min_isotherm");
            min_isotherm.InnerText = dcl.min_isotherm.ToString(CurrentUICulture);
            pareNode.AppendChild(min_isotherm);

            XmlElement transparentFlag1 = xDoc.CreateElement("transparentFlag1");
            transparentFlag1.InnerText = dcl.transparentFlag1.ToString(CurrentUICulture);
            pareNode.AppendChild(transparentFlag1);

            XmlElement lastIsothermColor = xDoc.CreateElement("lastIsothermColor");
            lastIsothermColor.InnerText = ColorToRGB(dcl.lastIsothermColor).ToString();
            pareNode.AppendChild(lastIsothermColor);

            XmlElement lastIsothermLocation = xDoc.CreateElement("lastIsothermLocation");
            lastIsothermLocation.InnerText = pointToString(dcl.lastIsothermLocation).ToString();
            pareNode.AppendChild(lastIsothermLocation);

            XmlElement lastIsothermHeight = xDoc.CreateElement("lastIsothermHeight");
            lastIsothermHeight.InnerText = dcl.lastIsothermHeight.ToString(CurrentUICulture);
            pareNode.AppendChild(lastIsothermHeight);

            XmlElement isotherm_flag2 = xDoc.CreateElement("isotherm_flag2");
            isotherm_flag2.InnerText = dcl.isotherm_flag2.ToString(CurrentUICulture);
            pareNode.AppendChild(isotherm_flag2);

            XmlElement max_isotherm2 = xDoc.CreateElement("max_isotherm2");
            max_isotherm2.InnerText = dcl.max_isotherm2.ToString(CurrentUICulture);
            pareNode.AppendChild(max_isotherm2);

            XmlElement min_isotherm2 = xDoc.CreateElement("min_isotherm2");
            min_isotherm2.InnerText = dcl.min_isotherm2.ToString(CurrentUICulture);
            pareNode.AppendChild(min_isotherm2);

            XmlElement transparentFlag2 = xDoc.CreateElement("transparentFlag2");
            transparentFlag2.InnerText = dcl.transparentFlag2.ToString(CurrentUICulture);
            pareNode.AppendChild(transparentFlag2);

            XmlElement lastIsothermColor2 = xDoc.CreateElement("lastIsothermColor2");
            lastIsothermColor2.InnerText = ColorToRGB(dcl.lastIsothermColor2).ToString();
            pareNode.AppendChild(lastIsothermColor2);

            XmlElement lastIsothermLocation2 = xDoc.CreateElement("lastIsothermLocation2");
            lastIsothermLocation2.InnerText = pointToString(dcl.lastIsothermLocation2).ToString();
            pareNode.AppendChild(lastIsothermLocation2);

            XmlElement lastIsothermHeight2 = xDoc.CreateElement("lastIsothermHeight2");
            lastIsothermHeight2.InnerText = dcl.lastIsothermHeight2.ToString(CurrentUICulture);
            pareNode.AppendChild(lastIsothermHeight2);

            XmlElement loacationUp1 = xDoc.CreateElement("loacationUp1");
            loacationUp1.InnerText = dcl.loacationUp1.ToString(CurrentUICulture);
            pareNode.AppendChild(loacationUp1);

            XmlElement loacationUp2 = xDoc.CreateElement("loacationUp2");
            loacationUp2.InnerText = dcl.loacationUp2.ToString(CurrentUICulture);
            pareNode.AppendChild(loacationUp2);

            XmlElement locationDown1 = xDoc.CreateElement("locationDown1");
            locationDown1.InnerText = dcl.locationDown1.ToString(CurrentUICulture);
            pareNode.AppendChild(locationDown1);

            XmlElement locationDown2 = xDoc.CreateElement("locationDown2");
            locationDown2.InnerText = dcl.locationDown2.ToString(CurrentUICulture);
            pareNode.AppendChild(locationDown2);

            XmlElement showIsothremRate1 = xDoc.CreateElement("showIsothremRate1");
            showIsothremRate1.InnerText = dcl.showIsothremRate1.ToString(CurrentUICulture);
            pareNode.AppendChild(showIsothremRate1);

            XmlElement showIsothremRate2 = xDoc.CreateElement("showIsothremRate2");
            showIsothremRate2.InnerText = dcl.showIsothremRate2.ToString(CurrentUICulture);
            pareNode.AppendChild(showIsothremRate2);

            XmlElement IsothremRate1 = xDoc.CreateElement("IsothremRate1");
            IsothremRate1.InnerText = dcl.IsothremRate1.ToString(CurrentUICulture);
            pareNode.AppendChild(IsothremRate1);

            XmlElement IsothremRate2 = xDoc.CreateElement("IsothremRate2");
            IsothremRate2.InnerText = dcl.IsothremRate2.ToString(CurrentUICulture);
            pareNode.AppendChild(IsothremRate2);

            XmlElement showIsothrem1 = xDoc.CreateElement("showIsothrem1");
            showIsothrem1.InnerText = dcl.showIsothrem1.ToString(CurrentUICulture);
            pareNode.AppendChild(showIsothrem1);

            XmlElement showIsothrem2 = xDoc.CreateElement("showIsothrem2");
            showIsothrem2.InnerText = dcl.showIsothrem2.ToString(CurrentUICulture);
            pareNode.AppendChild(showIsothrem2);
            return 0;
        }


        /// <summary>
        /// Writes the initial palette id and reverse flag. When dcl.dp is null both elements are
        /// written empty, which getChannelInfor reads back as an empty id and false.
        /// </summary>
        private int addChPallete(DataChannel dcl, XmlDocument xDoc, XmlElement pareNode)
        {


            XmlElement initPalleteID = xDoc.CreateElement("initPalleteID");
            if (dcl.dp != null)
            {
                initPalleteID.InnerText = dcl.dp.initPalleteID.ToString(CurrentUICulture);
            }
            pareNode.AppendChild(initPalleteID);

            XmlElement initRevs = xDoc.CreateElement("initRevs");
            if (dcl.dp != null)
            {
                initRevs.InnerText = dcl.dp.initRevs.ToString(CurrentUICulture);
            }
            pareNode.AppendChild(initRevs);

            return 0;
        }
        /// <summary>
        /// Writes delineationType, trendInterv and trendFlag always. trendSetFlag and the trend
        /// location are written only when trendFlag is set, and the two colours only when both
        /// flags are set.
        /// </summary>
        private int addChTrend(DataChannel dcl, XmlDocument xDoc, XmlElement pareNode)
        {

            XmlElement delineationType = xDoc.CreateElement("delineationType");
            delineationType.InnerText = dcl.delineationType.ToString(CurrentUICulture);
            pareNode.AppendChild(delineationType);


            XmlElement trendInterv = xDoc.CreateElement("trendInterv");
            trendInterv.InnerText = dcl.trendInterv.ToString(CurrentUICulture);
            pareNode.AppendChild(trendInterv);

            XmlElement trendFlag = xDoc.CreateElement("trendFlag");
            trendFlag.InnerText = dcl.trendFlag.ToString(CurrentUICulture);
            pareNode.AppendChild(trendFlag);
            if (dcl.trendFlag)
            {
                XmlElement trendSetFlag = xDoc.CreateElement("trendSetFlag");
                trendSetFlag.InnerText = dcl.trendSetFlag.ToString(CurrentUICulture);
                pareNode.AppendChild(trendSetFlag);
                if (dcl.trendSetFlag)
                {
                    XmlElement colorTrendMax1 = xDoc.CreateElement("colorTrendMax1");
                    colorTrendMax1.InnerText = ColorToRGB(dcl.colorTrendMax1).ToString();
                    pareNode.AppendChild(colorTrendMax1);

                    XmlElement colorTrendMin1 = xDoc.CreateElement("colorTrendMin1");
                    colorTrendMin1.InnerText = ColorToRGB(dcl.colorTrendMin1).ToString();
                    pareNode.AppendChild(colorTrendMin1);
                }

                XmlElement locationTrend = xDoc.CreateElement("locationTrend");
                locationTrend.InnerText = pointToString(dcl.locationTrend).ToString();
                pareNode.AppendChild(locationTrend);
            }
            return 0;
        }
        /// <summary>
        /// Writes the coordinate, cursor-temperature and max/min label settings unconditionally,
        /// with colours as 'R;G;B'.
        /// </summary>
        private int addChTemLabel(DataChannel dcl, XmlDocument xDoc, XmlElement pareNode)
        {
            XmlElement showPointCoordinate = xDoc.CreateElement("showPointCoordinate");
            showPointCoordinate.InnerText = dcl.showPointCoordinate.ToString(CurrentUICulture);
            pareNode.AppendChild(showPointCoordinate);


            XmlElement showCursorTemp = xDoc.CreateElement("showCursorTemp");
            showCursorTemp.InnerText = dcl.showCursorTemp.ToString(CurrentUICulture);
            pareNode.AppendChild(showCursorTemp);

            XmlElement maxTempColor = xDoc.CreateElement("maxTempColor");
            maxTempColor.InnerText = ColorToRGB(dcl.maxTempColor).ToString();
            pareNode.AppendChild(maxTempColor);

            XmlElement minTempColor = xDoc.CreateElement("minTempColor");
            minTempColor.InnerText = ColorToRGB(dcl.minTempColor).ToString();
            pareNode.AppendChild(minTempColor);

            XmlElement showMaxTemp = xDoc.CreateElement("showMaxTemp");
            showMaxTemp.InnerText = dcl.showMaxTemp.ToString(CurrentUICulture);
            pareNode.AppendChild(showMaxTemp);

            XmlElement showMinTemp = xDoc.CreateElement("showMinTemp");
            showMinTemp.InnerText = dcl.showMinTemp.ToString(CurrentUICulture);
            pareNode.AppendChild(showMinTemp);

            XmlElement showMaxTempData = xDoc.CreateElement("showMaxTempData");
            showMaxTempData.InnerText = dcl.showMaxTempData.ToString(CurrentUICulture);
            pareNode.AppendChild(showMaxTempData);

            XmlElement showMinTempData = xDoc.CreateElement("showMinTempData");
            showMinTempData.InnerText = dcl.showMinTempData.ToString(CurrentUICulture);
            pareNode.AppendChild(showMinTempData);

            XmlElement showMaxTempPos = xDoc.CreateElement("showMaxTempPos");
            showMaxTempPos.InnerText = dcl.showMaxTempPos.ToString(CurrentUICulture);
            pareNode.AppendChild(showMaxTempPos);

            XmlElement showMinTempPos = xDoc.CreateElement("showMinTempPos");
            showMinTempPos.InnerText = dcl.showMinTempPos.ToString(CurrentUICulture);
            pareNode.AppendChild(showMinTempPos);
            return 0;
        }
        /// <summary>
        /// Writes the area-adjust flag, the chart SN it refers to and lastChoiseFlag. A null
        /// arearChartSn would throw at its ToString call.
        /// </summary>
        private int addAreaAdjust(DataChannel dcl, XmlDocument xDoc, XmlElement pareNode)
        {
            XmlElement chartAdjust = xDoc.CreateElement("chartAdjust");
            chartAdjust.InnerText = dcl.chartAdjust.ToString(CurrentUICulture);
            pareNode.AppendChild(chartAdjust);

            XmlElement arearChartSn = xDoc.CreateElement("arearChartSn");
            arearChartSn.InnerText = dcl.arearChartSn.ToString(CurrentUICulture);
            pareNode.AppendChild(arearChartSn);

            XmlElement lastChoiseFlag = xDoc.CreateElement("lastChoiseFlag");
            lastChoiseFlag.InnerText = dcl.lastChoiseFlag.ToString(CurrentUICulture);
            pareNode.AppendChild(lastChoiseFlag);
            return 0;
        }
        /// <summary>
        /// Writes initManualFlag. Only when it is false are Max_Lx, Min_Lx and AVG_Lx stored as
        /// lastMaxTempLoc, lastMinTempLoc and lastMidTempLoc, plus a second lastChoiseFlag. With
        /// the flag true those three reload with their defaults.
        /// </summary>
        private int addImageAdjust(DataChannel dcl, XmlDocument xDoc, XmlElement pareNode)
        {

            XmlElement initManualFlag = xDoc.CreateElement("initManualFlag");
            initManualFlag.InnerText = dcl.initManualFlag.ToString(CurrentUICulture);
            pareNode.AppendChild(initManualFlag);
            if (dcl.initManualFlag)
            {
                return 0;
            }

            XmlElement lastMaxTempLoc = xDoc.CreateElement("lastMaxTempLoc");
            lastMaxTempLoc.InnerText = dcl.Max_Lx.ToString();
            pareNode.AppendChild(lastMaxTempLoc);

            XmlElement lastMinTempLoc = xDoc.CreateElement("lastMinTempLoc");
            lastMinTempLoc.InnerText = dcl.Min_Lx.ToString();
            pareNode.AppendChild(lastMinTempLoc);

            XmlElement lastMidTempLoc = xDoc.CreateElement("lastMidTempLoc");
            lastMidTempLoc.InnerText = dcl.AVG_Lx.ToString();
            pareNode.AppendChild(lastMidTempLoc);

            XmlElement lastChoiseFlag = xDoc.CreateElement("lastChoiseFlag");
            lastChoiseFlag.InnerText = dcl.lastChoiseFlag.ToString(CurrentUICulture);
            pareNode.AppendChild(lastChoiseFlag);
            return 0;
        }

        /// <summary>
        /// Returns the first non-deleted photo window whose file base name equals the IR file's,
        /// ignoring case and surrounding spaces (e.g. 'Site01' matches 'site01'), or null when none
        /// does.
        /// </summary>
        private FormCCDPLAY addMatchCCDInfo(FormAnalysis fAnalysis, ReportPanel panel, XmlDocument xDoc, XmlElement pareNode)
        {
            string iRFilename = Path.GetFileNameWithoutExtension(fAnalysis.dcl.fileFullName);
            string ccdFilename = "";
            FormCCDPLAY formCCDPLAY = null;
            foreach (FormCCDPLAY formCCD in panel.list_FormCCFList)
            {
                if (formCCD.redoUndoDeleteFlag)
                {
                    continue;
                }
                ccdFilename = Path.GetFileNameWithoutExtension(formCCD.dcl.fileFullName);
                if (iRFilename.ToLower().Trim().ToString() == ccdFilename.ToLower().Trim().ToString())
                {
                    formCCDPLAY = formCCD;
                    return formCCDPLAY;
                }
            }
            return null;
        }

        public string XML_GetDb_Point(DataGraph dg, int index)
        {
            string ch_point = "";

            return ch_point;
        }

        /// <summary>
        /// Serialises a chart's first point_no points as 'x,y;' pairs with a trailing semicolon,
        /// e.g. (10,20),(30,40) gives '10,20;30,40;'. point must hold at least point_no entries.
        /// </summary>
        public string XML_GetDb_Point(DataGraph dg, string chartSn)
        {
            string ch_point = "";

            for (short no = 0; no < dg.chartInfoDic[chartSn].point_no; no++)
            {
                ch_point += dg.chartInfoDic[chartSn].point[no].X.ToString(CurrentUICulture) + "," + dg.chartInfoDic[chartSn].point[no].Y.ToString(CurrentUICulture) + ";";
            }
            return ch_point;
        }

        public bool XML_UpDateChartParam(DataGraph dg, short updateChartIndex)
        {
            return true;

        }

        #endregion 保存IRT
        #region 自定义函数
        /// <summary>
        /// Formats a colour as decimal 'R;G;B', e.g. (255,128,0) gives '255;128;0'. Alpha is
        /// dropped, so colours reload opaque through RGBToColor.
        /// </summary>
        private StringBuilder ColorToRGB(Color col)
        {
            StringBuilder ss = new StringBuilder();
            try
            {
                ss.Append(col.R.ToString(CurrentUICulture));
                ss.Append(";");
                ss.Append(col.G.ToString(CurrentUICulture));
                ss.Append(";");
                ss.Append(col.B.ToString(CurrentUICulture));
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
                ss.Append("255,255,255");
            }
            return ss;
        }
        /// <summary>
        /// Parses 'R;G;B' into an opaque colour. A null string is caught while splitting and gives
        /// Color.Red after a message box. Text with fewer than three parts, or with non-numbers,
        /// throws from the return line to the caller.
        /// </summary>
        private Color RGBToColor(string rgb)
        {
            string[] str;
            try
            {
                str = rgb.Split(new char[] { ';' });
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                return Color.Red;
            }
            return Color.FromArgb(Convert.ToInt32(str[0]), Convert.ToInt32(str[1]), Convert.ToInt32(str[2]));
        }
        /// <summary>
        /// Formats a point as 'x;y', the form stringToPoint reads back.
        /// </summary>
        private StringBuilder pointToString(Point p)
        {
            StringBuilder ss = new StringBuilder();
            try
            {
                ss.Append(p.X);
                ss.Append(";");
                ss.Append(p.Y);

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                ss.Append("0;0");
            }
            return ss;
        }
        /// <summary>
        /// Parses 'x;y' into a point. Any failure, such as '5' with one part or 'a;b', silently
        /// yields (0,0). A null string throws from Split, before the try.
        /// </summary>
        private Point stringToPoint(string strP)
        {
            string[] str = strP.Split(new char[] { ';' });
            Point p = new Point();
            {
                try
                {
                    p = new Point(Convert.ToInt32(str[0]), Convert.ToInt32(str[1]));
                }
                catch
                {
                }
            }
            return p;
        }
        /// <summary>
        /// Converts each string with the thread culture. On the first failure it shows a message
        /// box and returns the array filled so far, e.g. ['1','x','2'] gives [1,0,0].
        /// </summary>
        private float[] StrArrayToFArray(string[] strArray)
        {
            float[] farray = new float[strArray.Length];
            try
            {
                for (int i = 0; i < strArray.Length; i++)
                {
                    farray[i] = Convert.ToSingle(strArray[i]);
                }
                return farray;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                return farray;
            }
        }
        /// <summary>
        /// Integer counterpart of StrArrayToFArray, e.g. ['4','','9'] gives [4,0,0] after a message
        /// box.
        /// </summary>
        private int[] StrArrayToIArray(string[] strArray)
        {
            int[] intarray = new int[strArray.Length];
            try
            {
                for (int i = 0; i < strArray.Length; i++)
                {
                    intarray[i] = Convert.ToInt32(strArray[i]);
                }
                return intarray;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                return intarray;
            }
        }






        /// <summary>
        /// Sets each table entry as an attribute, through ToString, on the first node matching the
        /// XPath modifyNode. Returns -1 when no node matches, otherwise 0. The cast throws if the
        /// match is not an element.
        /// </summary>
        private int nodeSetAttribValue(XmlDocument xmlDoc, string modifyNode, Hashtable hash)
        {
            XmlNode node = xmlDoc.SelectSingleNode(modifyNode);
            if (node == null)
            {
                return -1;
            }
            XmlElement ppar = (XmlElement)node;
            foreach (string i in hash.Keys)
            {
                ppar.SetAttribute(i, hash[i].ToString());
            }
            return 0;
        }
        // rootNode: Ctrls/ 
        //childName: Indx
        //childText: 值
        private int childElement(XmlDocument xmlDoc, string rootNode, string childName, string childText)
        {


            // Creates element childName holding childText and appends it to the first node
            // matching the XPath rootNode, a parameter that hides the field of the same name.
            // Returns -1 if that node is missing or anything throws, otherwise 0.
            try
            {
                XmlElement childID1 = xmlDoc.CreateElement("", childName, "");
                XmlText txtChild1 = xmlDoc.CreateTextNode(childText);

                childID1.AppendChild(txtChild1);
                XmlNode rootID = xmlDoc.SelectSingleNode(rootNode);
                if (rootID == null)
                {
                    return -1;
                }
                rootID.AppendChild(childID1);

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Ensures fileName holds a marked IRT document. If the file exists and its root has
        /// ISIRT='IRT' and Nogika='Nogika001', it returns 1 untouched. In every other case,
        /// including a missing file, unreadable XML or a wrong root, createXML overwrites it with
        /// an empty root, ISIRT is added, and 0 is returned. The content of a file failing the
        /// check is lost.
        /// </summary>
        private int configCreate(string fileName)
        {
            XmlDocument xmlDoc;
            XmlNode node;
            try
            {
                if (File.Exists(fileName))
                {
                    xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(fileName);
                    node = xmlDoc.SelectSingleNode(rootNode);
                    if (node != null)
                    {
                        if (((System.Xml.XmlElement)(node)).GetAttribute("ISIRT") == "IRT" && ((System.Xml.XmlElement)(node)).GetAttribute("Nogika") == "Nogika001")
                        {
                            return 1;
                        }
                    }
                }
            }
            catch
            {
            }
            createXML(fileName, rootNode, "");
            Hashtable hash = new Hashtable();
            hash.Add("ISIRT", "IRT");
            XmlDocument _xmlDoc = new XmlDocument();
            _xmlDoc.Load(fileName);
            nodeSetAttribValue(_xmlDoc, rootNode, hash);
            _xmlDoc.Save(fileName);
            return 0;
        }
        /// <summary>
        /// Writes a UTF-8 XML declaration and an empty root element named rootNode carrying
        /// Nogika='Nogika001', overwriting fileName. The writer is closed before returning, so the
        /// file can be loaded at once.
        /// </summary>
        public int createXML(string fileName, string rootNode, string text)
        {
            XmlTextWriter xWriter = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
            //编写XML文档
            xWriter.WriteStartDocument();
            xWriter.WriteStartElement("", rootNode, "");
            xWriter.WriteAttributeString("Nogika", "Nogika001");
            xWriter.WriteEndElement();
            xWriter.WriteEndDocument();
            xWriter.Close();
            return 0;
        }
        /// <summary>
        /// Sets the text of the node at a slash-separated path, creating missing elements on the
        /// way. An existing node just gets val as its InnerText. Otherwise missing steps are
        /// appended, empty except the last, which gets val. For example, 'Graphs/x/y' with neither
        /// present creates 'Graphs/x' empty, then 'y' under it with val. A path without '/' is left
        /// alone. Returns -1 when childElement fails.
        /// </summary>
        private int nodeCheck(XmlDocument xmlDoc, string modifyNode, string val)
        {
            if (modifyNode.Contains("/"))
            {
                XmlNode node1 = xmlDoc.SelectSingleNode(modifyNode);
                if (node1 == null)
                {
                    XmlNode npN;
                    string xx = "";
                    string jj = "";
                    string[] _strPoint = modifyNode.Split(new char[] { '/' });
                    for (int i = 0; i < _strPoint.Length - 1; i++)
                    {
                        xx += _strPoint[i];
                        jj = _strPoint[i + 1];
                        npN = xmlDoc.SelectSingleNode(xx + "/" + jj);
                        if (npN == null)
                        {
                            if (i + 1 != (_strPoint.Length - 1))
                            {
                                if (-1 == childElement(xmlDoc, xx, jj, ""))
                                {
                                    return -1;
                                }
                            }
                            else
                            {
                                if (-1 == childElement(xmlDoc, xx, jj, val))
                                {
                                    return -1;
                                }
                            }
                        }
                        // xx keeps growing with a trailing slash, so the next step tests xx +
                        // segment + '/' + next segment.
                        xx = xx + "/";
                    }
                }
                else
                {
                    node1.InnerText = val;
                }

            }
            return 0;
        }
        #endregion 自定义函数




        /// <summary>
        /// Opens an .irt file, asking for one when file is null, and rebuilds its report; with
        /// satFiles it replays the file as a batch template. Returns 0 when the dialog is cancelled
        /// or loading finished, -1 for an unreadable or invalid file, -2 when the _IRT folder is
        /// missing, and 1 when the batch file count does not fit. After loading starts, the finally
        /// block writes the document back and clears per-open state.
        /// </summary>
        public int openIRTFile(FormMain fm, string file, string[] satFiles, bool openType, bool reportModle)
        {
            string strFile = "";
            string strFilePath = "";
            // Per-open counters restart: no batch passes are done, and numbered reports start at
            // 001.
            m_openIrtCount = 0;
            m_reportCount = 1;
            if (file == null)
            {
                OpenFileDialog openIRT = new OpenFileDialog();
                openIRT.Filter = "*.irt|*.irt";
                openIRT.AddExtension = true;
                openIRT.DefaultExt = ".irt";
                openIRT.Multiselect = false;
                if (openIRT.ShowDialog() != DialogResult.OK)
                {
                    return 0;
                }
                strFile = openIRT.FileName;
                // strFilePath is filled only on this branch, so with a caller-supplied path
                // fReport.IRTFileFullName is set to an empty string below.
                strFilePath = openIRT.FileName;
            }
            else
            {
                strFile = file;
            }
            #region 合并判断
            // For agents other than these four, the related files must sit in '<name>_IRT' beside
            // the .irt, e.g. 'D:\rep\site.irt' needs 'D:\rep\site_IRT'. irtFilesFolderCheck also
            // sets IrtRelFolderPath. For the four listed agents the check is skipped and
            // IrtRelFolderPath keeps its earlier value.
            if (fm.dfm.systemAgent != AGENT.DalroTra && fm.dfm.systemAgent != AGENT.DalroTra_FRV && fm.dfm.systemAgent != AGENT.UIR && fm.dfm.systemAgent != AGENT.Quarezo)
            {
                if (!irtFilesFolderCheck(strFile))
                {
                    string aa = "IRT " + fm.ds.MessageLanguage("fileDorp", fm.dfm.systemLanguage);
                    System.Windows.Forms.MessageBox.Show(aa, fm.ds.MessageLanguage("warning", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return -2;
                }
            }
            #endregion
            fm.Cursor = Cursors.WaitCursor;
            // The stored file is a BMP thumbnail followed by the encrypted XML. This copies the
            // part after the thumbnail into the temp folder, or returns null on failure.
            strFile = decomposeFile2IRT(strFile);
            if (strFile == null)
            {
                MessageBox.Show(fm.ds.MessageLanguage("invalidfile", fm.dfm.systemLanguage), fm.ds.MessageLanguage("warning", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fm.Cursor = Cursors.Default;
                return -1;
            }
            string tempPath = getTempFileName();
            try
            {
                EncryptXML ex = new EncryptXML();
                // Decrypts into the fixed temp path; any exception is reported as an invalid file.
                ex.decrypt(strFile, tempPath);
            }
            catch
            {
                MessageBox.Show(fm.ds.MessageLanguage("invalidfile", fm.dfm.systemLanguage), fm.ds.MessageLanguage("warning", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fm.Cursor = Cursors.Default;
                return -1;
            }

            strFile = tempPath;
            XmlDocument nd = new XmlDocument();
            nd.XmlResolver = null;
            try
            {
                if (System.IO.File.Exists(strFile))
                {
                    nd.Load(strFile);
                    XmlNode nds = nd.SelectSingleNode(rootNode);
                    if (nds != null)
                    {
                        // The root must carry both marker attributes that configCreate and
                        // createXML write. A missing file, root or marker throws only to reach the
                        // single catch below.
                        if (((System.Xml.XmlElement)(nds)).GetAttribute("ISIRT") != "IRT" || ((System.Xml.XmlElement)(nds)).GetAttribute("Nogika") != "Nogika001")
                        {
                            throw new System.IO.EndOfStreamException("");
                        }
                    }
                    else
                    {
                        throw new System.IO.EndOfStreamException("");
                    }
                }
                else
                {
                    throw new System.IO.EndOfStreamException("");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(fm.ds.MessageLanguage("invalidfile", fm.dfm.systemLanguage), fm.ds.MessageLanguage("warning", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The temp path from getTempFileName always ends in tempName, so the decrypted
                // file is deleted here.
                if (Path.GetFileName(strFile) == tempName)
                {
                    File.Delete(strFile);
                }
                fm.proFunction.showErrControl(ex);
                return -1;
            }

            #region 视频分帧进度条
            // A progress window is created only for the other agents, and only if none is open
            // already.
            if (fm.fBar == null)
            {
                switch (fm.dfm.systemAgent)
                {
                    case AGENT.DalroTra:
                    case AGENT.DalroTra_FRV:
                    case AGENT.UIR:
                    case AGENT.Quarezo:
                        break;
                    default:
                        fm.fBar = new FormprogressBar(fm);
                        fm.fBar.Show();
                        fm.fBar.TopMost = true;
                        fm.fBar.label_clew.Text = fm.ds.sysytemsurpluslang("waitting", fm.dfm.systemLanguage);
                        fm.fBar.Refresh();
                        break;
                }
            }
            #endregion
            // configCreate finds the markers just checked, so the decrypted document is loaded
            // unchanged.
            openIRTXmlFile(strFile);
            if (satFiles != null)
            {
                // ccd is the number of files one replay consumes, and satFiles must be a whole
                // multiple of it. For example, 6 files with ccd 2 give 3 replays, while 5 files
                // write the document back and return 1 without opening a report. With ccd 0
                // nothing is queued, though BatchReportFlag stays set until saveIRTXmlfile.
                int ccd = getIRFileCount();
                if (ccd != 0)
                {
                    if (satFiles.Length % ccd != 0)
                    {
                        saveIRTXmlfile(strFile);
                        if (fm.fBar != null)
                        {
                            fm.fBar.Close();
                        }
                        return 1;
                    }
                    for (int i = 0; i < satFiles.Length; i++)
                    {
                        // Files are queued in the given order and passes take them from the front,
                        // so their order has to line up with the template's windows.
                        listOpenFiles.Add(satFiles[i]);
                    }
                    m_openIrtCounts = satFiles.Length / ccd;
                }
            }
            else
            {
                openType = false;
            }
            m_openType = openType;
            m_reportModle = reportModle;
            if (fm.templetFun == null)
            {
                fm.templetFun = new TempletFunction(fm);
            }

            try
            {
                fReport = fm.aFunction.openWordForm(fm);
                fReport.IRTFileFullName = strFilePath;
                // In unattended batch mode the form becomes a non-top-level form without a taskbar
                // entry.
                if (BatchReportFlag && !reportModle)
                {
                    fReport.ShowInTaskbar = false;
                    fReport.Parent = null;
                    fReport.TopLevel = false;
                }
                if (fm.dfm.systemAgent != AGENT.DalroTra && fm.dfm.systemAgent != AGENT.DalroTra_FRV && fm.dfm.systemAgent != AGENT.UIR && fm.dfm.systemAgent != AGENT.Quarezo)
                {
                    fReport.Show();
                }
                // getReportPanel replays every panel and, in batch mode, recurses until the queue
                // is empty. Exceptions from it are swallowed by the empty catch.
                getReportPanel(fm);
            }
            catch
            {
            }
            finally
            {
                // The document is written back to the decrypted temp file, which also clears
                // BatchReportFlag. The temp file is deleted here only in DebugMode; otherwise it
                // stays until getTempFileName next deletes it.
                saveIRTXmlfile(strFile);
                if (fm.dfm.DebugMode && Path.GetFileName(strFile) == tempName)
                {
                    File.Delete(strFile);
                }
                // templetFun and CCDformSn are dropped and recreated on demand by getReportPanel,
                // and the serial map is emptied, so the next open starts clean.
                fm.templetFun = null;
                this.CCDformSn = null;
                DicfAnalysis_formSn.Clear();
                fm.Cursor = Cursors.Default;
                fm.proFunction.clearRedoUndoHistroy(true);
                if (fm.fBar != null)
                {
                    fm.fBar.Close();
                    fm.fBar = null;
                }
            }
            return 0;

        }
        /// <summary>
        /// For the four listed agents only, opens strFile as a shown, non-batch report, then stores
        /// fm.fReport in fm.fReportMin and clears fm.IsReport. Other agents return without doing
        /// anything.
        /// </summary>
        public void openDalroTraReportIRT(string strFile)
        {
            if (fm.dfm.systemAgent != AGENT.DalroTra && fm.dfm.systemAgent != AGENT.DalroTra_FRV && fm.dfm.systemAgent != AGENT.UIR && fm.dfm.systemAgent != AGENT.Quarezo)
            {
                return;
            }
            this.openIRTFile(fm, strFile, null, false, true);
            fm.fReportMin = fm.fReport;
            fm.IsReport = false;
        }
        /// <summary>
        /// 报表合并
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        private bool irtFilesFolderCheck(string file)
        {
            // Derives the related-files folder from the .irt's directory plus its base name and
            // '_IRT', e.g. 'D:\rep\site.irt' gives 'D:\rep\site_IRT'. Both folder fields are set
            // whether or not the folder exists; the return value says whether it does.
            string myPath = System.IO.Path.GetDirectoryName(file);
            irtFlderName = System.IO.Path.GetFileNameWithoutExtension(file) + "_IRT";
            IrtRelFolderPath = myPath + "\\" + irtFlderName;
            return Directory.Exists(IrtRelFolderPath);
        }

        /// <summary>
        /// In report mode it just shows the form. Otherwise it builds the output name, refreshes
        /// template grid data, shows the form with no parent, and calls LanlaBex.NeedPaint with
        /// each analysis window's formIndex. It then generates the report and closes the form. The
        /// name is numbered when m_openType is set, e.g. 'rep.doc' with count 4 gives 'rep004.doc'.
        /// </summary>
        private void showControl(FormReportPreview fReport)
        {
            if (m_reportModle)
            {
                fReport.Show();
            }
            else
            {
                string rrr = m_reportName;
                if (m_openType)
                {
                    // Substring cuts off the extension before the three-digit count is inserted; a
                    // name without an extension just gets the number appended.
                    rrr = rrr.Substring(0, rrr.Length - Path.GetExtension(rrr).Length) + m_reportCount.ToString("000") + Path.GetExtension(rrr);
                    m_reportCount++;
                }
                fm.aFunction.upDateTempLateDataGridViewData();
                fReport.Parent = null;
                fReport.Show();
                //此处绘制IR图谱分析
                foreach (FormAnalysis fAnalysis in fm.dfm.formsList)
                {
                    LanlaBex.NeedPaint(fAnalysis.formIndex);
                }
                fm.proFunction.makeReport(rrr);
                fReport.closeForm(true);
            }
        }
        public void makeReport(string reportName)
        {
        }
        /// <summary>
        /// Same sequence as showControl, without detaching and showing the form first.
        /// </summary>
        public void creatWord()
        {
            if (m_reportModle)
            {
                fReport.Show();
            }
            else
            {
                string rrr = m_reportName;
                if (m_openType)
                {
                    rrr = rrr.Substring(0, rrr.Length - Path.GetExtension(rrr).Length) + m_reportCount.ToString("000") + Path.GetExtension(rrr);
                    m_reportCount++;
                }
                fm.aFunction.upDateTempLateDataGridViewData();
                //此处绘制IR图谱分析
                foreach (FormAnalysis fAnalysis in fm.dfm.formsList)
                {
                    LanlaBex.NeedPaint(fAnalysis.formIndex);
                }
                fm.proFunction.makeReport(rrr);
                fReport.closeForm(true);
            }
        }
        public void initReportName(string name)
        {
            m_reportName = name;
        }

        /// <summary>
        /// Replays each panel the way getReportPanel does. When a batch pass leaves files queued,
        /// it hands the next pass to getReportPanel; when the queue is empty, it finishes through
        /// showControl. Errors go to showErrControl.
        /// </summary>
        private void getReportPanel12(FormMain fm)
        {
            try
            {
                XmlNodeList nodes = m_xmlDoc.SelectSingleNode(rootNode).ChildNodes;
                foreach (XmlNode node in nodes)
                {
                    System.Xml.XmlElement ppar = (System.Xml.XmlElement)node;
                    if (ppar.Name == "panel")
                    {
                        // Panel setup follows getReportPanel: index 0 reuses the open panel on the
                        // first pass, every other case adds one.
                        currentPanel = ppar;
                        int panelIndex = Convert.ToInt32(ppar.GetAttribute("panelIndex"));
                        if (BatchReportFlag)
                        {
                            this.listIRPaneFiles = DicIRFiles[panelIndex.ToString()];
                        }
                        if (m_openIrtCount == 0)
                        {
                            if (0 < panelIndex)
                            {
                                fm.fReport.addPanel(3);
                            }
                        }
                        else
                        {
                            fm.fReport.addPanel(3);
                        }
                        if (fm.templetFun == null)
                        {
                            fm.templetFun = new TempletFunction(fm);
                        }
                        if (this.CCDformSn == null)
                        {
                            this.CCDformSn = new Hashtable();
                        }

                        //获取文件名
                        XML_GetFileName(fm, ppar);

                        foreach (XmlNode childNode in node.ChildNodes)
                        {
                            switch (childNode.Name)
                            {
                                case "DGVS":
                                    getDataGridViewInfo(fm, (XmlElement)childNode);
                                    break;
                                case "RTBS":
                                    getExRichTextBoxInfo(fm, (XmlElement)childNode);
                                    break;
                            }
                        }
                    }
                }
                DicfAnalysis_formSn.Clear();
                {
                    if (BatchReportFlag)
                    {
                        if (0 < listOpenFiles.Count)
                        {
                            if (m_openType)
                            {
                                // With m_openType each pass is finished through showControl and a
                                // new form is opened before the next pass.
                                showControl(fReport);
                                fReport = fm.aFunction.openWordForm(fm);

                                getReportPanel(fm);
                            }
                            else
                            {
                                this.m_openIrtCount += 1;
                                getReportPanel(fm);
                            }

                        }
                        else
                        {
                            showControl(fReport);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
        }

        /// <summary>
        /// Replays every panel element in document order and drives the batch passes. For each
        /// panel it sets currentPanel and the batch file list and adds a report panel, except that
        /// index 0 on the first pass reuses the open one. XML_GetFileName then reopens its windows,
        /// and grids and text boxes follow. Grids come after the windows because
        /// getDataGridViewInfo translates tags through DicfAnalysis_formSn, which XML_GetChartInfo
        /// and getChannelInfor fill.
        /// </summary>
        private void getReportPanel(FormMain fm)
        {
            List<ReportPanel> list_reportPanel = new List<ReportPanel>();
            XmlNodeList nodes = m_xmlDoc.SelectSingleNode(rootNode).ChildNodes;
            int panelIndex = 0;
            foreach (XmlNode node in nodes)
            {
                System.Xml.XmlElement ppar = (System.Xml.XmlElement)node;
                if (ppar.Name != "panel")
                {
                    continue;
                }


                currentPanel = ppar;
                panelIndex = Convert.ToInt32(ppar.GetAttribute("panelIndex"));
                if (BatchReportFlag)
                {
                    // getIRFileCount walked the same elements, so DicIRFiles has a key for every
                    // panelIndex found here.
                    this.listIRPaneFiles = DicIRFiles[panelIndex.ToString()];
                }
                if (m_openIrtCount == 0)
                {
                    if (panelIndex > 0)
                    {
                        fm.fReport.addPanel(3);
                    }
                }
                else
                {
                    fm.fReport.addPanel(3);
                }
                // fm.fReport.reportPanel is the panel just added or reused; collecting each once
                // gives the panels produced by this pass.
                if (!list_reportPanel.Contains(fm.fReport.reportPanel))
                {
                    list_reportPanel.Add(fm.fReport.reportPanel);
                }

                if (fm.templetFun == null)
                {
                    fm.templetFun = new TempletFunction(fm);
                }
                if (this.CCDformSn == null)
                {
                    this.CCDformSn = new Hashtable();
                }

                //获取文件名
                XML_GetFileName(fm, ppar);

                foreach (XmlNode childNode in node.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "DGVS":
                            getDataGridViewInfo(fm, (XmlElement)childNode);
                            break;
                        case "RTBS":
                            getExRichTextBoxInfo(fm, (XmlElement)childNode);
                            break;
                    }
                }

            }
            // Cleared after each pass, so the next pass maps its own new windows from scratch.
            DicfAnalysis_formSn.Clear();
            // With files still queued and m_openType set, this pass is output with overflag 2, a
            // new form opens and the method recurses. Queued files without m_openType count the
            // pass, output with overflag 0, remove its panels and recurse into the same form. An
            // empty queue outputs with overflag 1 and removes the panels. For example, 6 files at
            // 2 per pass without m_openType use 0, 0, then 1. Recursion ends only if every pass
            // takes files off the queue.
            if (BatchReportFlag)
            {
                if (0 < listOpenFiles.Count)
                {
                    if (m_openType)
                    {
                        makeReport(list_reportPanel, 2);
                        if (m_reportModle)
                        {
                            // In report mode the finished form is shown as an MDI child of the
                            // main form.
                            fReport.MdiParent = fm;
                            fReport.Show();
                        }

                        // The next pass fills a new form, which is made non-top-level and hidden
                        // from the taskbar when unattended.
                        fReport = fm.aFunction.openWordForm(fm);
                        {
                            if (!m_reportModle)
                            {
                                fReport.ShowInTaskbar = false;
                                fReport.Parent = null;
                                fReport.TopLevel = false;
                            }
                            fReport.Show();
                        }
                        getReportPanel(fm);
                    }
                    else
                    {
                        this.m_openIrtCount += 1;
                        makeReport(list_reportPanel, 0);
                        deletReportPanel(list_reportPanel);
                        getReportPanel(fm);
                    }

                }
                else
                {
                    if (m_reportModle)
                    {
                        fReport.MdiParent = fm;
                        fReport.Show();
                    }
                    makeReport(list_reportPanel, 1);
                    deletReportPanel(list_reportPanel);
                }
            }

        }
        /// <summary>
        /// Generates output for one pass when not in report mode. The base name gets the running
        /// number when m_openType is set and goes through FormatPath. Grid data is refreshed and
        /// LanlaBex.NeedPaint is called for each analysis window. fm.proFunction.makeReport then
        /// receives the name, overflag, the total pass count and this pass's panels.
        /// </summary>
        public void makeReport(List<ReportPanel> list_reportPanel, short overflag)
        {
            if (m_reportModle)
            {
                return;
            }

            string rrr = m_reportName;
            if (m_openType)
            {
                rrr = rrr.Substring(0, rrr.Length - Path.GetExtension(rrr).Length) + m_reportCount.ToString("000") + Path.GetExtension(rrr);
                rrr = fm.aFunction.FormatPath(rrr, true);
                m_reportCount++;
            }
            fm.aFunction.upDateTempLateDataGridViewData();
            foreach (FormAnalysis fAnalysis in fm.dfm.formsList)
            {
                LanlaBex.NeedPaint(fAnalysis.formIndex);
            }
            fm.proFunction.makeReport(rrr, overflag, m_openIrtCounts, list_reportPanel);

        }

        /// <summary>
        /// Removes this pass's panels from the current report form when not in report mode; does
        /// nothing in report mode or without a form.
        /// </summary>
        public void deletReportPanel(List<ReportPanel> list_reportPanel)
        {
            if (m_reportModle)
            {
                return;
            }
            if (fm.fReport == null)
            {
                return;
            }
            foreach (ReportPanel reportPanel in list_reportPanel)
            {
                fm.fReport.deleteReportPanel(reportPanel);
            }
        }
        /// <summary>
        /// Saves the report in fReport as an .irt. After the modal matching dialog it picks the
        /// target path and builds related-file tables. It captures a thumbnail of the first panel
        /// and writes each panel into a new document: plain XML in DebugMode, otherwise a temp file
        /// that is encrypted. It then joins thumbnail and XML into the target and moves related
        /// files. A failed panel returns early with an error; a failed move deletes the new target.
        /// </summary>
        public void saveIRTFile(FormReportPreview fReport, bool saveAsFlag)
        {
            if (fReport == null)
            {
                return;
            }
            FormMacthObject formMacth = new FormMacthObject(fReport);
            formMacth.ShowDialog();
            string saveAsStr = "";
            string fileTemp = null;
            string _tempLatepath = null;

            // An empty result means the save dialog was cancelled.
            saveAsStr = getSaveAsPath(fReport, saveAsFlag);
            if (saveAsStr.Trim() == "")
            {
                return;
            }
            if (!fm.aFunction.fileExsit(saveAsStr))
            {
                return;
            }

            fReport.IRTFileFullName = saveAsStr;
            // Two related-file tables are built for the target, one for the temp folder and one
            // for the target's own folder; moveRelatingFile later uses the temp one.
            fm.dfm.relatingTempFileDic = xmlOpera.getRelatingFileDic(fm.dfm.systemTempDir, saveAsStr, true, 0);
            fm.dfm.relatingFileDic = xmlOpera.getRelatingFileDic(System.IO.Path.GetDirectoryName(saveAsStr), saveAsStr, false, 0);
            // fileTemp has the target's file name but lives in the temp folder; any leftover file
            // there is deleted first.
            fileTemp = fReport.fm.aFunction.checkTempDir() + "\\" + System.IO.Path.GetFileName(saveAsStr);
            if (File.Exists(fileTemp))
            {
                File.Delete(fileTemp);
            }
            // The thumbnail goes to the temp folder under the target's base name with a .bmp
            // extension.
            _tempLatepath = fReport.fm.aFunction.checkTempDir() + "\\" + Path.GetFileNameWithoutExtension(saveAsStr) + ".bmp";

            // list_ReportPanel must hold at least one panel, and only the first is captured.
            saveTempLateBMP(_tempLatepath, fReport.list_ReportPanel[0]);
            fm.Cursor = Cursors.WaitCursor;
            if (fm.dfm.DebugMode)
            {
                if (File.Exists(fileTemp))
                {
                    File.Delete(fileTemp);
                }
                // With fileTemp deleted, configCreate writes a new empty marked root, and the
                // panels are appended to it.
                openIRTXmlFile(fileTemp);

                foreach (ReportPanel panel in fReport.list_ReportPanel)
                {
                    // IndexOf gives each panel's position, stored as panelIndex so loading can
                    // reuse the open report panel for index 0.
                    if (-1 == savePanelInfo(panel, fReport.list_ReportPanel.IndexOf(panel)))
                    {
                        showEerrorInfor();
                        return;
                    }
                }
                saveIRTXmlfile(fileTemp);

            }
            else
            {
                // getTempFileName removes any old temp file, so the document starts from a new
                // root, and the finally removes the plain XML even if encryption throws.
                string strtemp = this.getTempFileName();
                try
                {
                    openIRTXmlFile(strtemp);

                    foreach (ReportPanel panel in fReport.list_ReportPanel)
                    {
                        if (-1 == savePanelInfo(panel, fReport.list_ReportPanel.IndexOf(panel)))
                        {
                            showEerrorInfor();
                            return;
                        }
                    }
                    saveIRTXmlfile(strtemp);
                    EncryptXML ex = new EncryptXML();
                    ex.encrypt(strtemp, fileTemp);
                }
                finally
                {
                    File.Delete(strtemp);
                }

            }
            // The target becomes the BMP followed by the XML bytes, and both temp inputs are
            // deleted.
            combineBMP2IRT(fileTemp, _tempLatepath, saveAsStr);

            // A null result from moving related files deletes the new .irt and shows the save
            // error.
            string retsBool = xmlOpera.moveRelatingFile(saveAsStr, fm.dfm.relatingTempFileDic, 0);
            if (retsBool == null)
            {
                File.Delete(saveAsStr);
                showEerrorInfor();
            }
            fm.Cursor = Cursors.Default;

        }
        private void showEerrorInfor()
        {
            MessageBox.Show(fm.ds.MessageLanguage("IRTSaveError", fm.dfm.systemLanguage), fm.ds.MessageLanguage("warning", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Without saveAsFlag the form's current path is returned unchanged, possibly empty. With
        /// it a save dialog is shown, and cancelling returns ''.
        /// </summary>
        public string getSaveAsPath(FormReportPreview fReport, bool saveAsFlag)
        {
            string saveAsStr = "";

            if (!saveAsFlag)
            {
                return fReport.IRTFileFullName;
            }
            SaveFileDialog report = new SaveFileDialog();
            report.Filter = "*.irt|*.irt";
            report.AddExtension = true;
            report.DefaultExt = ".irt";
            if (report.ShowDialog() != DialogResult.OK)
            {
                return "";
            }
            saveAsStr = report.FileName;

            return saveAsStr;
        }

        /// <summary>
        /// 临时目录中的临时文件，用以保存加密后与缩略图做合并后的IRT
        /// </summary>
        /// <returns></returns>
        private string getTempFileName()
        {
            // Returns '<temp dir>\MileRex\' + tempName, creating the folder if needed and deleting
            // an existing file of that name, so callers always start with no file there.
            string tempFilename;
            string strTepmp = fm.aFunction.checkTempDir();
            strTepmp += "\\MileRex";
            if (!Directory.Exists(strTepmp))
            {
                Directory.CreateDirectory(strTepmp);
            }
            tempFilename = strTepmp + "\\" + tempName;
            if (File.Exists(tempFilename))
            {
                File.Delete(tempFilename);
            }
            return tempFilename;
        }
        /// <summary>
        /// Loads strFile into m_xmlDoc after configCreate has ensured it holds a marked root. A
        /// file failing the marker check is overwritten with an empty document first. External
        /// resolution is switched off on the new document.
        /// </summary>
        private void openIRTXmlFile(string strFile)
        {
            configCreate(strFile);
            m_xmlDoc = new System.Xml.XmlDocument();
            m_xmlDoc.XmlResolver = null;
            m_xmlDoc.Load(strFile);
        }
        /// <summary>
        /// Writes m_xmlDoc to strFile and ends batch mode.
        /// </summary>
        private void saveIRTXmlfile(string strFile)
        {
            m_xmlDoc.Save(strFile);
            BatchReportFlag = false;
        }

        /// <summary>
        /// Appends one panel element carrying panelIndex, then fills it with analysis windows as
        /// SatFile elements, CCD, Trend and WTrend containers, and DGVS and RTBS with grids and
        /// text boxes. Returns -1 as soon as a window or photo fails to save, leaving a partial
        /// panel in the document; otherwise returns 1.
        /// </summary>
        private int savePanelInfo(ReportPanel panel, int panelIndex)
        {
            Hashtable hash = new Hashtable();
            hash.Add("panelIndex", panelIndex);
            XmlNode parent = m_xmlDoc.SelectSingleNode(rootNode);
            XmlElement parElement = xmlOpera.addNodeByXmlNode(m_xmlDoc, parent, "panel", hash, "");
            foreach (FormAnalysis formAnalysis in panel.list_FormAnalysisList)
            {

                // Only windows that are not deleted, not overlaid and have playMode 2 are written
                // here. Overlaid windows are stored inside their photo's CCD entry by addCCDFile.
                if (formAnalysis.redoUndoDeleteFlag)
                {
                    continue;
                }
                if (formAnalysis.dcl.playMode == 6)
                {
                    continue;
                }
                if (formAnalysis.dcl.overLayFlag == true)
                {
                    continue;
                }
                if (formAnalysis.dcl.playMode != 2)
                {
                    continue;
                }
                if (XML_SaveChartInfo(formAnalysis, panel, parElement) == -1)
                {
                    return -1;
                }
            }
            // The CCD container is attached before photos are written, so a failed photo leaves it
            // partly filled when -1 is returned.
            XmlElement CCD = m_xmlDoc.CreateElement("CCD");
            parElement.AppendChild(CCD);
            if (addCCDFile(panel, m_xmlDoc, CCD) == -1)
            {
                return -1;
            }
            XmlElement Trend = m_xmlDoc.CreateElement("Trend");
            parElement.AppendChild(Trend);
            xmlOpera.addTrendFile(panel.list_FormTrendList, m_xmlDoc, Trend);
            XmlElement WTrend = m_xmlDoc.CreateElement("WTrend");
            parElement.AppendChild(WTrend);
            xmlOpera.addWTrendFile(panel.list_FormWholeTrendList, m_xmlDoc, WTrend);


            hash.Clear();
            // The dec attribute only labels the container; loading goes by element names.
            hash.Add("dec", "dgvNodes");
            XmlNode dgvNodes = xmlOpera.addNodeByXmlNode(m_xmlDoc, parElement, "DGVS", hash, "");
            int aa_controlNum = 0;
            foreach (ReportDataGridView dgv in panel.list_DataGridList)
            {
                saveDataGrideView(dgvNodes, dgv);
                aa_controlNum++;
            }

            hash.Clear();
            hash.Add("dec", "rtbs");
            XmlNode rtbsNodes = xmlOpera.addNodeByXmlNode(m_xmlDoc, parElement, "RTBS", hash, "");
            foreach (ExRichTextBox rtb in panel.list_RichTextBox)
            {
                // Text boxes with redoUndoDeleteFlag set are skipped; grids are written without
                // this check.
                if (rtb.redoUndoDeleteFlag)
                {
                    continue;
                }
                saveExRichTextBox(rtbsNodes, rtb);
                aa_controlNum++;
            }


            hash = null;
            return 1;
        }
        /// <summary>
        /// 增加DataGridView
        /// </summary>
        /// <param name="parNode"></param>
        /// <param name="reportDGV"></param>
        private void saveDataGrideView(XmlNode parNode, ReportDataGridView reportDGV)
        {
            // Writes a dgv element with location 'x;y', size, row and column counts, and Tag text.
            // A null Tag is stored as the word null, so a Tag whose text really is null also reads
            // back as null. Seven value tables follow as child elements, then one row element per
            // row. Errors show a message box and leave a partly written element.
            try
            {
                Hashtable hash = new Hashtable();
                hash.Add("location", pointToString(reportDGV.Location));
                hash.Add("Width", reportDGV.Width.ToString());
                hash.Add("Height", reportDGV.Height.ToString());
                hash.Add("RCount", reportDGV.Rows.Count.ToString());
                hash.Add("ColCount", reportDGV.Columns.Count.ToString());
                if (reportDGV.Tag == null)
                {
                    hash.Add("Tag", "null");
                }
                else
                {
                    hash.Add("Tag", reportDGV.Tag.ToString());
                }
                XmlNode dgv = xmlOpera.addNodeByXmlNode(m_xmlDoc, parNode, "dgv", hash, "");
                hash = null;

                XmlElement imageValue = xmlOpera.addNodeByXmlNode(m_xmlDoc, dgv, "imageValue", reportDGV.imageValue, "");
                XmlElement pointValue = xmlOpera.addNodeByXmlNode(m_xmlDoc, dgv, "pointValue", reportDGV.pointValue, "");
                XmlElement polygonValue = xmlOpera.addNodeByXmlNode(m_xmlDoc, dgv, "polygonValue", reportDGV.polygonValue, "");
                XmlElement lineValue = xmlOpera.addNodeByXmlNode(m_xmlDoc, dgv, "lineValue", reportDGV.lineValue, "");
                XmlElement rectangleValue = xmlOpera.addNodeByXmlNode(m_xmlDoc, dgv, "rectangleValue", reportDGV.rectangleValue, "");
                XmlElement circleValue = xmlOpera.addNodeByXmlNode(m_xmlDoc, dgv, "circleValue", reportDGV.circleValue, "");
                XmlElement curveValue = xmlOpera.addNodeByXmlNode(m_xmlDoc, dgv, "curveValue", reportDGV.curveValue, "");

                foreach (DataGridViewRow row in reportDGV.Rows)
                {
                    saveDataGrideViewRow(dgv, row);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        private void saveDataGrideViewRow(XmlNode parNode, DataGridViewRow row)
        {



            // Row elements carry Index and a capitalised Tag, while cells use a lower-case tag;
            // getDataGridViewInfo reads each with the matching case.
            Hashtable hash = new Hashtable();
            hash.Clear();
            hash.Add("Index", row.Index);
            if (row.Tag == null)
            {
                hash.Add("Tag", "null");
            }
            else
            {
                hash.Add("Tag", row.Tag.ToString());
            }
            XmlNode curRowNode = xmlOpera.addNodeByXmlNode(m_xmlDoc, parNode, "row", hash, "");
            hash = null;

            foreach (DataGridViewCell cell in row.Cells)
            {
                saveDataGrideViewCell(curRowNode, cell);
            }
        }
        private void saveDataGrideViewCell(XmlNode parNode, DataGridViewCell cell)
        {
            // Cells store row and column index, tag and value as text, with the word null standing
            // for a null reference. Values reload as strings, not as their original types.
            Hashtable hash = new Hashtable();


            hash.Add("RowIndex", cell.RowIndex.ToString());
            hash.Add("ColumnIndex", cell.ColumnIndex.ToString());
            if (cell.Tag == null)
            {
                hash.Add("tag", "null");
            }
            else
            {
                hash.Add("tag", cell.Tag.ToString());
            }
            if (cell.Value == null)
            {
                hash.Add("value", "null");
            }
            else
            {
                hash.Add("value", cell.Value.ToString());
            }
            xmlOpera.addNodeByXmlNode(m_xmlDoc, parNode, "cell", hash, "");
            hash = null;
        }
        /// <summary>
        /// Saves a text box through its hosting MyPanel: the panel's location and size, the RTF
        /// text, and the panel's BorderStyle name as hideBorder. A parent that is not a MyPanel
        /// throws InvalidCastException, which is shown in a message box, and no element is written.
        /// </summary>
        private void saveExRichTextBox(XmlNode parNode, ExRichTextBox reportRTB)
        {
            try
            {
                Hashtable hash = new Hashtable();

                hash.Add("location", pointToString(reportRTB.Parent.Location));
                hash.Add("Width", reportRTB.Parent.Width.ToString());
                hash.Add("Height", reportRTB.Parent.Height.ToString());
                hash.Add("text", reportRTB.Rtf);
                MyPanel myPanel = (MyPanel)reportRTB.Parent;
                hash.Add("hideBorder", myPanel.BorderStyle.ToString());
                xmlOpera.addNodeByXmlNode(m_xmlDoc, parNode, "rtb", hash, "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Recreates each dgv element as a grid on the current report panel with the saved
        /// location, size and row/column counts, then restores Tag, value tables, row tags and cell
        /// tags and values. A Tag other than -1 or -2 is a saved window serial. It is translated
        /// through DicfAnalysis_formSn when mapped, and the grid becomes read-only either way. For
        /// grids tagged -1 or -2, serials inside cell tags are translated instead.
        /// </summary>
        private void getDataGridViewInfo(FormMain fm, XmlElement Pxe)
        {
            Hashtable pairs = new Hashtable();
            foreach (XmlNode node in Pxe.ChildNodes)
            {
                pairs.Clear();
                System.Xml.XmlElement ppar = (System.Xml.XmlElement)node;
                if (ppar.Name == "dgv")
                {
                    pairs = xmlOpera.getAttributes(ppar, null);
                    if (pairs != null)
                    {
                        ReportDataGridView dgv = fm.templetFun.addGridView(fm.fReport.reportPanel, stringToPoint(pairs["location"].ToString()),
                            Convert.ToInt32(pairs["Width"]), Convert.ToInt32(pairs["Height"]),
                            Convert.ToInt32(pairs["RCount"]), Convert.ToInt32(pairs["ColCount"]));
                        if ("null" == pairs["Tag"].ToString())
                        {
                            dgv.Tag = null;
                        }
                        else
                        {
                            dgv.Tag = pairs["Tag"];
                            if (dgv.Tag.ToString() != "-1" && dgv.Tag.ToString() != "-2")//必需得判断重点图谱是否存在
                            {
                                if (DicfAnalysis_formSn.ContainsKey(pairs["Tag"].ToString()))
                                {
                                    dgv.Tag = DicfAnalysis_formSn[pairs["Tag"].ToString()];
                                }
                                dgv.ReadOnly = true;
                            }
                        }

                        foreach (XmlNode cnode in ppar.ChildNodes)
                        {
                            System.Xml.XmlElement pple = (System.Xml.XmlElement)cnode;
                            Hashtable pairsValue = new Hashtable();

                            pairsValue = xmlOpera.getAttributes(pple, null);
                            if (pairsValue == null)
                            {
                                pairsValue = new Hashtable();
                            }
                            // Each value table replaces the grid's matching property; a child
                            // without attributes yields an empty table.
                            switch (cnode.Name)
                            {
                                case "imageValue":
                                    dgv.imageValue = pairsValue;
                                    break;
                                case "pointValue":
                                    dgv.pointValue = pairsValue;
                                    break;
                                case "lineValue":
                                    dgv.lineValue = pairsValue;
                                    break;
                                case "circleValue":
                                    dgv.circleValue = pairsValue;
                                    break;
                                case "rectangleValue":
                                    dgv.rectangleValue = pairsValue;
                                    break;
                                case "polygonValue":
                                    dgv.polygonValue = pairsValue;
                                    break;
                                case "curveValue":
                                    dgv.curveValue = pairsValue;
                                    break;

                            }

                            if (cnode.Name == "row")
                            {
                                pairs.Clear();
                                pairs = xmlOpera.getAttributes(pple, null);
                                if (pairs != null)
                                {
                                    if ("null" == pairs["Tag"].ToString())
                                    {
                                        // Row and column indices address the grid built with
                                        // RCount rows and ColCount columns. An out-of-range saved
                                        // index throws here, and the exception reaches the caller.
                                        dgv.Rows[Convert.ToInt32(pairs["Index"])].Tag = null;

                                    }
                                    else
                                    {
                                        dgv.Rows[Convert.ToInt32(pairs["Index"])].Tag = pairs["Tag"];
                                    }
                                    foreach (XmlNode cell in cnode.ChildNodes)
                                    {
                                        System.Xml.XmlElement pr = (System.Xml.XmlElement)cell;
                                        pairs.Clear();
                                        pairs = xmlOpera.getAttributes(pr, null);
                                        if (pairs != null)
                                        {
                                            if ("null" == pairs["tag"].ToString())
                                            {
                                                dgv[Convert.ToInt32(pairs["ColumnIndex"]), Convert.ToInt32(pairs["RowIndex"])].Tag = null;
                                            }
                                            else
                                            {
                                                if (dgv.Tag != null && (dgv.Tag.ToString() == "-1" || dgv.Tag.ToString() == "-2"))//必需得判断重点图谱是否存在
                                                {
                                                    // The first map key found anywhere in the tag text
                                                    // is replaced, in the dictionary's enumeration
                                                    // order. For example, with {'3'→'7'} the tag
                                                    // 'ch3_max' becomes 'ch7_max'. Matching is by
                                                    // substring, so key '1' also matches inside '12'.
                                                    foreach (string ss in this.DicfAnalysis_formSn.Keys)
                                                    {
                                                        if (pairs["tag"].ToString().Contains(ss))
                                                        {
                                                            pairs["tag"] = pairs["tag"].ToString().Replace(ss, DicfAnalysis_formSn[ss]);
                                                            break;
                                                        }
                                                    }
                                                }
                                                dgv[Convert.ToInt32(pairs["ColumnIndex"]), Convert.ToInt32(pairs["RowIndex"])].Tag = pairs["tag"];
                                            }
                                            if ("null" == pairs["value"].ToString())
                                            {
                                                dgv[Convert.ToInt32(pairs["ColumnIndex"]), Convert.ToInt32(pairs["RowIndex"])].Value = null;
                                            }
                                            else
                                            {
                                                // Values are restored as the saved strings.
                                                dgv[Convert.ToInt32(pairs["ColumnIndex"]), Convert.ToInt32(pairs["RowIndex"])].Value = pairs["value"];
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取RichTextBox
        /// </summary>
        /// <param name="fm"></param>
        /// <param name="Pxe"></param>
        private void getExRichTextBoxInfo(FormMain fm, XmlElement Pxe)
        {
            // Recreates each rtb element as a text box on the current report panel with the saved
            // location and size, then loads the RTF. The border is FixedSingle only when that name
            // was saved; any other, such as Fixed3D, becomes None. Every child is treated as a
            // text box entry, and a missing attribute yields null and throws at ToString.
            Hashtable pairs = new Hashtable();
            foreach (XmlNode node in Pxe.ChildNodes)
            {
                pairs.Clear();
                System.Xml.XmlElement ppar = (System.Xml.XmlElement)node;
                pairs = xmlOpera.getAttributes(ppar, null);
                ExRichTextBox rtb = fm.templetFun.addTextBox(fm.fReport.reportPanel, stringToPoint(pairs["location"].ToString()),
                            Convert.ToInt32(pairs["Width"]), Convert.ToInt32(pairs["Height"]));
                MyPanel myPanel = (MyPanel)rtb.Parent;
                if ("FixedSingle" == pairs["hideBorder"].ToString())
                {
                    myPanel.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    myPanel.BorderStyle = BorderStyle.None;
                }
                rtb.Rtf = pairs["text"].ToString();
            }
        }
        /// <summary>
        /// Captures a report panel as a thumbnail. SetBackground is called on each analysis window,
        /// LanlaBex.CaptureWindow runs on the panel handle, and the image is then read from the
        /// clipboard, so the capture must leave it there. The image is shrunk to a quarter per
        /// side, e.g. 800 × 600 becomes 200 × 150, and saved as BMP. CancelBackGround is then
        /// called on each window.
        /// </summary>
        public void saveTempLateBMP(string bmpPath, ReportPanel reportPanel)
        {

            foreach (FormAnalysis fAnalysis in reportPanel.list_FormAnalysisList)
            {
                fAnalysis.SetBackground();
            }
            LanlaBex.CaptureWindow(reportPanel.Handle, 0);
            Bitmap screenImg = (Bitmap)Clipboard.GetImage();
            Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(ThumbnailCallback);
            Image myThumbnail = screenImg.GetThumbnailImage(screenImg.Size.Width / 4, screenImg.Size.Height / 4, myCallback, IntPtr.Zero);
            myThumbnail.Save(bmpPath, ImageFormat.Bmp);
            screenImg = null;
            //给每个通道还原背景图
            foreach (FormAnalysis fAnalysis in reportPanel.list_FormAnalysisList)
            {
                fAnalysis.CancelBackGround();
            }
        }
        /// <summary>
        /// GetThumbnailImage requires a callback delegate; this one returns false and never aborts.
        /// </summary>
        private bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// Builds the .irt container: the thumbnail BMP is copied over the output and every byte of
        /// the XML file is appended. For example, a 30054-byte BMP and a 12000-byte XML give a
        /// 42054-byte file whose XML starts at offset 30054.
        /// </summary>
        public void combineBMP2IRT(string irtFile_TEMP, string bmpFile_TEMP, string outPutStrFile)
        {
            //创建文件并将位图中的二进制流写入文件
            File.Copy(bmpFile_TEMP, outPutStrFile, true);
            FileStream outPutstream = new FileStream(outPutStrFile, FileMode.Append, FileAccess.Write);
            BinaryWriter outPutbw = new BinaryWriter(outPutstream);
            //创建irt文件并将irt文件中的二进制流写入文件
            FileStream IRTinputstream = new FileStream(irtFile_TEMP, FileMode.Open, FileAccess.Read);
            BinaryReader IRTbr = new BinaryReader(IRTinputstream);
            long length = IRTinputstream.Length;
            byte data;
            long i = 0;
            try
            {
                // Byte-by-byte copy; i counts copied bytes up to the XML file's length.
                while (i < length)
                {
                    data = IRTbr.ReadByte();
                    i++;
                    outPutbw.BaseStream.WriteByte(data);
                }
            }
            catch
            {
            }
            finally
            {
                IRTbr.Close();
                IRTinputstream.Dispose();
                outPutbw.Close();
                outPutstream.Dispose();

                // Once the streams are open, both inputs are deleted even if copying stopped
                // early.
                System.IO.File.Delete(irtFile_TEMP);
                System.IO.File.Delete(bmpFile_TEMP);
            }
        }

        /// <summary>
        /// Extracts the XML part of an .irt into a temp-folder file of the same name. The file
        /// begins with a BMP, whose header stores its total size in the four bytes after the
        /// two-byte signature. That size tells where the appended XML starts. Returns the extracted
        /// path, or null after reporting the error when the input cannot be read.
        /// </summary>
        public string decomposeFile2IRT(string irtFile)
        {
            // An existing file is deleted first, because FileMode.OpenOrCreate would otherwise
            // keep old bytes beyond the new data.
            string creatFile = fm.aFunction.checkTempDir() + "\\" + System.IO.Path.GetFileName(irtFile);
            if (File.Exists(creatFile))
            {
                File.Delete(creatFile);
            }
            try
            {
                FileStream Inputstream = new FileStream(irtFile, FileMode.Open, FileAccess.Read);
                BinaryReader inputbr = new BinaryReader(Inputstream);
                FileStream Outputstream = new FileStream(creatFile, FileMode.OpenOrCreate, FileAccess.Write);
                BinaryWriter Outputbw = new BinaryWriter(Outputstream);
                long length = Inputstream.Length;
                inputbr.ReadChar();
                inputbr.ReadChar();
                // irtBmpStartLength is the BMP size plus 2, so seeking to it minus 2 puts the
                // reader on the first XML byte. For example, a 42054-byte input with BMP size
                // 30054 seeks to 30054. The loop bound i <= 42054 - 30056 + 1 = 11999 then copies
                // 12000 bytes, exactly the rest of the file.
                long irtBmpStartLength = inputbr.ReadInt32() + 2;
                inputbr.BaseStream.Seek(irtBmpStartLength - 2, System.IO.SeekOrigin.Begin);

                byte data;
                long i = 0;
                try
                {
                    // Read errors inside the loop are swallowed, and whatever was copied is still
                    // returned.
                    while (i <= length - irtBmpStartLength + 1)
                    {
                        data = inputbr.ReadByte();
                        i++;
                        Outputbw.BaseStream.WriteByte(data);
                    }
                }
                catch
                {
                }
                finally
                {
                    inputbr.Close();
                    Inputstream.Dispose();
                    Outputbw.Close();
                    Outputstream.Dispose();
                }
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
                // null tells openIRTFile to report an invalid file.
                creatFile = null;
            }
            return creatFile;
        }
    }
}
