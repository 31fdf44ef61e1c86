/*
 * Reads a template file into per-page data for the main form. openXMLFile copies the bytes after
 * the file's header into a temp file and passes that file to EncryptXML.decrypt, which writes to a
 * fixed temp path. It then checks the Graphs root for the expected ISIRT and Nogika attributes and
 * hands the file to loadV1_XMLFile. That parser turns every panel element into one
 * TemplatePageData with five dictionaries: SatFile channels with their graphs, CCD views, trends,
 * grids and rich text boxes. Grid rows and value lists go to getCellInfo, getHashtableData and
 * addTagToDictionary, and point strings go to the stringToPoint overloads. Pages build up in
 * list_templatePageData while temp_templatePageData holds the page being filled, and on success
 * they are copied into temp_dfmConfig.templatePageData.
 */
namespace MileRex.Business
{
    using MileRex.Data;
    using MileRex.Report.Data;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Keeps parse state in fields between calls; the order the code relies on is construction or
    /// initDataSource to create empty containers, then openXMLFile, then reading temp_dfmConfig.
    /// </summary>
    public class XmlOperateV1
    {
        /// <summary>
        /// Set, together with irtFlderName, only by irtFilesFolderCheck: the full path of the
        /// sibling folder named after the checked file plus _IRT.
        /// </summary>
        private string IrtRelFolderPath;
        private string irtFlderName;
        /// <summary>
        /// Document loaded by the latest loadV1_XMLFile call; each call replaces it.
        /// </summary>
        private XmlDocument m_xmlDoc;
        /// <summary>
        /// Main form that supplies fileIoOperate.checkTempDir for every temp path and whose Cursor
        /// is reset when decryption fails.
        /// </summary>
        public FormMain fm;
        /// <summary>
        /// Result holder: openXMLFile replaces its templatePageData array with the parsed pages on
        /// success, and initDataSource replaces the whole object.
        /// </summary>
        public DataFormMainConfig temp_dfmConfig;
        private System.IFormatProvider CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
        /// <summary>
        /// Pages appended by loadV1_XMLFile, one per panel element.
        /// </summary>
        private List<TemplatePageData> list_templatePageData;
        /// <summary>
        /// The page currently being filled; initSinglePageStruct replaces it at each panel and the
        /// element cases in loadV1_XMLFile add straight into its dictionaries.
        /// </summary>
        private TemplatePageData temp_templatePageData;
        /// <summary>
        /// File name getTempFileName uses for the decrypted XML.
        /// </summary>
        private string tempName = "Nogika.temp";

        /// <summary>
        /// Creates the empty config and page list that openXMLFile later fills.
        /// </summary>
        public XmlOperateV1(FormMain fm)
        {
            this.fm = fm;
            this.initDataSource();
        }

        /// <summary>
        /// Resets both result containers. Call it before reusing the instance for another file:
        /// loadV1_XMLFile only appends pages and openXMLFile copies the whole list, so pages from
        /// an earlier open would otherwise reappear.
        /// </summary>
        public void initDataSource()
        {
            this.temp_dfmConfig = new DataFormMainConfig();
            this.list_templatePageData = new List<TemplatePageData>();
        }

        /// <summary>
        /// Derives a sibling folder path and reports whether it exists. For example,
        /// C:\data\scan.xml gives irtFlderName scan_IRT and IrtRelFolderPath C:\data\scan_IRT; both
        /// fields are set even when the folder is missing.
        /// </summary>
        private bool irtFilesFolderCheck(string file)
        {
            string directoryName = Path.GetDirectoryName(file);
            this.irtFlderName = Path.GetFileNameWithoutExtension(file) + "_IRT";
            this.IrtRelFolderPath = directoryName + @"\" + this.irtFlderName;
            return Directory.Exists(this.IrtRelFolderPath);
        }

        /// <summary>
        /// Returns 1 when the file was unpacked, decrypted, checked and parsed, and -1 when
        /// decryption throws or the decrypted file is missing or has the wrong root. Exceptions
        /// raised while parsing are not caught here.
        /// </summary>
        public int openXMLFile(string fileName)
        {
            #region 读取文件,并初始化到 TemplateData 中.
            // The first step strips the header and yields a temp copy of the payload, or null when
            // the source could not be read.
            string tempFileName = "";
            tempFileName = this.decomposeFile2IRT(fileName);
            // Any earlier decrypted file is deleted here, so if decrypt writes nothing, the
            // existence check below fails instead of loading stale data from a previous open.
            string dataFileName = this.getTempFileName();
            EncryptXML crypt; 
            try
            {
                // Any exception from constructing EncryptXML or from decrypt becomes -1, after the
                // main form's cursor is set back to the default.
                crypt = new EncryptXML(); 
                crypt.decrypt(tempFileName, dataFileName);
            }
            catch
            {
                this.fm.Cursor = Cursors.Default;
                return -1;
            }
            tempFileName = dataFileName;
            XmlDocument document = new XmlDocument();
            // With no resolver, DTDs and external entities referenced by the decrypted file are
            // not fetched while loading.
            document.XmlResolver = null;
            try
            {
                // The EndOfStreamException thrown here and below only routes control to the catch,
                // which returns -1; a Load failure on malformed XML takes the same path.
                if (!File.Exists(tempFileName))
                {
                    throw new EndOfStreamException("");
                }
                document.Load(tempFileName);
                // A bare-name XPath from the document node matches only the root element, so the
                // file must have a Graphs root with ISIRT equal to IRT and Nogika equal to
                // Nogika001. A missing attribute reads as an empty string and is rejected like any
                // other value.
                XmlNode localNode = document.SelectSingleNode("Graphs");
                if ((localNode == null) 
                    || 
                    ((((XmlElement)localNode).GetAttribute("ISIRT") != "IRT") || (((XmlElement)localNode).GetAttribute("Nogika") != "Nogika001")))
                {
                    throw new EndOfStreamException("");
                }
            }
            catch
            {
                return -1;
            }
            #endregion

            #region  解析文件
            // The checked file is loaded a second time by the parser. Parsing sits outside any
            // try, so a non-numeric width, for example, makes Convert.ToInt32 throw out of
            // openXMLFile instead of returning -1.
            this.loadV1_XMLFile(tempFileName);
            int pageCount = list_templatePageData.Count;

            // A new array is built on each call, so templatePageData is replaced rather than
            // extended.
            this.temp_dfmConfig.templatePageData = new TemplatePageData[pageCount];
            for (int j = 0; j < pageCount; j++)
            {
                this.temp_dfmConfig.templatePageData[j] = this.list_templatePageData[j];
            }

            #endregion

            return 1;
        }

        /// <summary>
        /// 分解Point文件.
        /// </summary>
        /// <param name="irtFile"></param>
        /// <returns></returns>
        public string decomposeFile2IRT(string irtFile)
        {
            // Copies everything after the source file's header into a temp file with the same file
            // name and returns that path, or null when opening, reading or copying fails.
            FileStream fileStream = null;
            BinaryReader reader;
            FileStream irtXmlStream = null;
            BinaryWriter writer;
            // The output sits in the temp folder under the source's own name, so an earlier unpack
            // of a file with the same name is deleted first.
            string irtXmlFile = this.fm.fileIoOperate.checkTempDir() + Path.GetFileName(irtFile);
            if (System.IO.File.Exists(irtXmlFile))
            {
                System.IO.File.Delete(irtXmlFile);
            }
            try
            {
                fileStream = new FileStream(irtFile, FileMode.Open, System.IO.FileAccess.Read);
                reader = new BinaryReader(fileStream);

                irtXmlStream = new FileStream(irtXmlFile, FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                writer = new BinaryWriter(irtXmlStream);
                long len = fileStream.Length;
                // The first two characters are skipped. BinaryReader decodes them as UTF-8 by
                // default, so with single-byte characters the Int32 below is read little-endian
                // from bytes 2 to 5.
                reader.ReadChar();
                reader.ReadChar();
                // The Int32 is the absolute offset where the payload starts: headNum adds 2 and
                // the Seek takes it off again. With an offset of 100, copying begins at byte 100.
                long headNum = reader.ReadInt32() + 2L;
                reader.BaseStream.Seek(headNum - 2L, SeekOrigin.Begin);
                byte[] sMax = new byte[1024];
                long bytesCopied = 0L;
                try
                {
                    // The loop bound len - headNum + 1 equals the payload length minus one, so
                    // copying stops once the whole payload is written. With len 1000 and offset
                    // 100 the bound is 899; a Read of the 900 remaining bytes lifts bytesCopied to
                    // 900 and ends the loop. An offset at or past the end gives a negative bound
                    // and an empty output file.
                    while (bytesCopied <= ((len - headNum) + 1L))
                    {
                        try
                        {
                            // Only the count actually read is written, so a short last chunk is
                            // not padded to 1024 bytes.
                            int i = reader.Read(sMax, 0, sMax.Length);
                            bytesCopied += i;
                            writer.BaseStream.Write(sMax, 0, i);
                        }
                        catch
                        {
                            throw;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // A copy failure shows the full exception text to the user and makes the
                    // method return null; the finally block still closes both readers and streams.
                    System.Windows.Forms.MessageBox.Show(exception.ToString());
                    irtXmlFile = null;
                }
                finally
                {
                    reader.Close();
                    fileStream.Dispose();
                    writer.Close();
                    irtXmlStream.Dispose();
                }
            }
            catch
            {
                // A failure to open either file, or to read its header, is reported to the caller
                // only as a null path; the files opened so far are closed.
                fileStream?.Dispose();
                irtXmlStream?.Dispose();
                irtXmlFile = null;
            }
            return irtXmlFile;
        }

        /// <summary>
        /// Returns the fixed path MileRex\Nogika.temp under the temp folder, creating the folder
        /// if needed. Any existing file of that name is deleted, so each open overwrites the
        /// previous decrypted data.
        /// </summary>
        private string getTempFileName()
        {
            string tempFile;
            string dataFolder = fm.fileIoOperate.checkTempDir();
            dataFolder = dataFolder + @"\MileRex";
            if (!Directory.Exists(dataFolder))
            {
                Directory.CreateDirectory(dataFolder);
            }
            tempFile = dataFolder + @"\" + this.tempName;
            if (File.Exists(tempFile))
            {
                File.Delete(tempFile);
            }
            return tempFile;
        }

        /// <summary>
        /// Gives each panel a fresh page with five empty string-keyed dictionaries. The element
        /// cases in loadV1_XMLFile add straight into them, so this must run before any of them.
        /// </summary>
        public void initSinglePageStruct()
        {
            this.temp_templatePageData = new TemplatePageData();

            this.temp_templatePageData.dic_templateIrData = new Dictionary<string, DataChannel>();
            this.temp_templatePageData.dic_templateCCDData = new Dictionary<string, DataVisualChannel>();
            this.temp_templatePageData.dic_templateTrendData = new Dictionary<string, DataFormTrend>();
            this.temp_templatePageData.dic_templateGridViewData = new Dictionary<string, DataTemplateGridView>();
            this.temp_templatePageData.dic_templateTextBoxData = new Dictionary<string, DataRichTextBoxConfig>();
        }

        /// <summary>
        /// Builds one TemplatePageData per panel element under the Graphs root. Children of Graphs
        /// with other names, and panel children with unknown names, are skipped.
        /// </summary>
        public void loadV1_XMLFile(string fileName)
        {
            this.m_xmlDoc = new System.Xml.XmlDocument();
            this.m_xmlDoc.XmlResolver = null;
            this.m_xmlDoc.Load(fileName);
            // Every child of Graphs and of each panel is cast to XmlElement, so only elements are
            // expected at these levels.
            XmlNodeList childNodes = this.m_xmlDoc.SelectSingleNode("Graphs").ChildNodes;
            foreach (XmlNode print in childNodes)
            {
                XmlElement printElement = (XmlElement)print;
                if (printElement.Name != "panel")
                {
                    continue;
                }
                this.initSinglePageStruct();
                foreach (XmlNode childNode in print.ChildNodes)
                {
                    XmlElement childElement = (XmlElement)childNode;
                    string childName = childElement.Name;

                    switch (childName)
                    {
                        case "SatFile":
                            {
                                DataChannel formData = new DataChannel();
                                formData.formSn = childElement.GetAttribute("formSn");
                                formData.fileFullName = childElement.GetAttribute("FileName");

                                // Attribute names must match exactly, including the lowercase h in
                                // screenheight and the spelling macthflag. A missing width or
                                // height is an empty string, which Convert.ToInt32 rejects with a
                                // FormatException.
                                int iWidth = Convert.ToInt32(childElement.GetAttribute("screenWidth"));
                                int iHeight = Convert.ToInt32(childElement.GetAttribute("screenheight"));

                                bool isMacthFlag = false;
                                // macthflag is optional. Only when it is present and true does the
                                // channel get LeftRight; otherwise viewArrange keeps its default.
                                // Convert.ToBoolean accepts True or False in any letter case.
                                if (childElement.GetAttributeNode("macthflag") != null)
                                {
                                    isMacthFlag = System.Convert.ToBoolean(childElement.GetAttribute("macthflag"));
                                }
                                if (isMacthFlag)
                                    formData.viewArrange = ViewArrange.LeftRight;

                                formData.channelMode = ChannelMode.S_AD_From_IDE_S;

                                formData.imageSize.size_real = new Size(iWidth, iHeight);
                                foreach (XmlNode satItemNode in childNode.ChildNodes)
                                {
                                    XmlElement graphInfo = (XmlElement)satItemNode;
                                    switch (graphInfo.Name)
                                    {
                                        case "Graph":
                                            {
                                                // Each Graph builds a ChartInfo tied to its channel
                                                // through formSn and keyed by its SN attribute.
                                                // Child elements fill it in file order, which
                                                // matters for the point data below.
                                                ChartInfo chartInfo = new ChartInfo();
                                                chartInfo.formSn = formData.formSn;
                                                chartInfo.sn = graphInfo.GetAttribute("SN");
                                                foreach (XmlNode graphItemNode in graphInfo.ChildNodes)
                                                {
                                                    XmlElement childGraphInfo = (XmlElement)graphItemNode;
                                                    switch (graphItemNode.Name)
                                                    {
                                                        case "ID":
                                                            {
                                                                string id = childGraphInfo.InnerText.ToString();
                                                            }
                                                            break;
                                                        case "Chart_ID":
                                                            {
                                                                // Chart_ID sets the shape type and, for fixed-size
                                                                // shapes, the vertex count: 1 for Point and 2 for
                                                                // Line, Circle and Rectangle. Curve and Polygon keep
                                                                // their count until Point_No is read.
                                                                chartInfo.chartParam.LayerTypeId = Convert.ToInt16(childGraphInfo.InnerText);
                                                                chartInfo.chart_id = (Graphic)chartInfo.chartParam.LayerTypeId;
                                                                switch (chartInfo.chart_id)
                                                                {
                                                                    case Graphic.Point:
                                                                        {
                                                                            chartInfo.chartParam.VertexNum = 1;
                                                                        }
                                                                        break;
                                                                    case Graphic.Line:
                                                                    case Graphic.Circle:
                                                                    case Graphic.Rectangle:
                                                                        {
                                                                            chartInfo.chartParam.VertexNum = 2;
                                                                        }
                                                                        break;
                                                                }
                                                            }
                                                            break;
                                                        case "Chart_Name":
                                                            {
                                                                chartInfo.chartParam.LayerName = childGraphInfo.InnerText.ToString();
                                                            }
                                                            break;
                                                        case "Chart_No":
                                                            {
                                                                chartInfo.chartParam.LayerId = Convert.ToInt32(childGraphInfo.InnerText);
                                                            }
                                                            break;
                                                        // Point_No affects only Curve and Polygon and reads
                                                        // LayerTypeId, so it must follow Chart_ID. A Curve
                                                        // takes the count as given and a Polygon stores one
                                                        // less: Point_No 5 gives VertexNum 4.
                                                        case "Point_No":
                                                            {
                                                                switch ((Graphic)chartInfo.chartParam.LayerTypeId)
                                                                {
                                                                    case Graphic.Curve:
                                                                        {
                                                                            chartInfo.chartParam.VertexNum = Convert.ToInt16(childGraphInfo.InnerText);
                                                                        }
                                                                        break;
                                                                    case Graphic.Polygon:
                                                                        {
                                                                            chartInfo.chartParam.VertexNum = (short)(Convert.ToInt32(childGraphInfo.InnerText) - 1);
                                                                        }
                                                                        break;
                                                                }
                                                            }
                                                            break;
                                                        // The Point text is split using VertexNum and
                                                        // LayerTypeId as they stand when it is reached.
                                                        // Chart_ID, and Point_No for curves and polygons,
                                                        // therefore have to come before Point.
                                                        case "Point":
                                                            {
                                                                this.stringToPoint(childGraphInfo.InnerText, chartInfo);
                                                            }
                                                            break;
                                                        case "Chart_Distance":
                                                            {
                                                                // Convert.ToSingle parses with the current thread
                                                                // culture, so whether a decimal point or comma is
                                                                // expected depends on system settings; this holds
                                                                // for all four parameters.
                                                                chartInfo.dataTempParameter.tempParameterStruct.distance = Convert.ToSingle(childGraphInfo.InnerText);
                                                            }
                                                            break;
                                                        case "Chart_EvnTemp":
                                                            {
                                                                chartInfo.dataTempParameter.tempParameterStruct.evn_temp = Convert.ToSingle(childGraphInfo.InnerText);
                                                            }
                                                            break;
                                                        case "Chart_Emissivity":
                                                            {
                                                                chartInfo.dataTempParameter.tempParameterStruct.emissivity = Convert.ToSingle(childGraphInfo.InnerText);
                                                            }
                                                            break;
                                                        case "Chart_Humidity":
                                                            {
                                                                chartInfo.dataTempParameter.tempParameterStruct.humidity = Convert.ToSingle(childGraphInfo.InnerText);
                                                            }
                                                            break;
                                                        case "showMaxTempMark":
                                                            {
                                                                // Entry 0 of tempLable is set by the Max element and
                                                                // entry 1 by the Min element, as in the Channel
                                                                // settings below. Element names are matched as
                                                                // written, showMaxTempMark and showMinTempmark.
                                                                chartInfo.dataImageLable.tempLable[0].flag = Convert.ToBoolean(childGraphInfo.InnerText);
                                                            }
                                                            break;
                                                        case "showMinTempmark":
                                                            {
                                                                chartInfo.dataImageLable.tempLable[1].flag =
                                                                    Convert.ToBoolean(childGraphInfo.InnerText);
                                                            }
                                                            break;
                                                    }
                                                }
                                                // The name and number are joined after all children
                                                // are read, so their order does not matter:
                                                // Chart_Name Area with Chart_No 3 gives LayerName
                                                // Area3.
                                                chartInfo.chartParam.LayerName = chartInfo.chartParam.LayerName + chartInfo.chartParam.LayerId.ToString();
                                                formData.chartInfoDic.Add(chartInfo.sn, chartInfo.CopyTo());
                                            }
                                            break;
                                        // Channel children set display options for the whole
                                        // channel. channelLastPoint is an x;y pair and becomes
                                        // (0,0) when malformed.
                                        case "Channel":
                                            foreach (XmlNode channelNode in satItemNode.ChildNodes)
                                            {
                                                switch (channelNode.Name)
                                                {
                                                    case "channelLastPoint":
                                                        formData.dclConfig.location = this.stringToPoint(channelNode.InnerText);
                                                        break;
                                                    case "showMaxTemp":
                                                        formData.IrSet_DataImageLable.tempLable[0].flag = System.Convert.ToBoolean(channelNode.InnerText);
                                                        break;
                                                    case "showMinTemp":
                                                        formData.IrSet_DataImageLable.tempLable[1].flag = System.Convert.ToBoolean(channelNode.InnerText);
                                                        break;
                                                    case "showMaxTempData":
                                                        formData.IrSet_DataImageLable.tempLable[0].flag_Temp = System.Convert.ToBoolean(channelNode.InnerText);
                                                        break;
                                                    case "showMinTempData":
                                                        formData.IrSet_DataImageLable.tempLable[1].flag_Temp = System.Convert.ToBoolean(channelNode.InnerText);
                                                        break;
                                                    case "showMaxTempPos":
                                                        formData.IrSet_DataImageLable.tempLable[0].flag_location = System.Convert.ToBoolean(channelNode.InnerText);
                                                        break;
                                                    case "showMinTempPos":
                                                        formData.IrSet_DataImageLable.tempLable[1].flag_location = System.Convert.ToBoolean(channelNode.InnerText);
                                                        break;
                                                    case "chartAdjust":
                                                        formData.IrSet_DataImageAdjust.flag_areaAdjust = System.Convert.ToBoolean(channelNode.InnerText);
                                                        break;
                                                    case "arearChartSn":
                                                        formData.IrSet_DataImageAdjust.areaAdjustSn = channelNode.InnerText;
                                                        break;
                                                    // A missing initManualFlag element leaves adjustMode
                                                    // at its default; a present one gives Manual for
                                                    // true and Auto for false.
                                                    case "initManualFlag":
                                                        bool isManualAdjust = Convert.ToBoolean(channelNode.InnerText);
                                                        if (isManualAdjust)
                                                        {
                                                            formData.IrSet_DataImageAdjust.adjustMode = ImageAdjustMode.Manual;
                                                        }
                                                        else
                                                        {
                                                            formData.IrSet_DataImageAdjust.adjustMode = ImageAdjustMode.Auto;
                                                        }
                                                        break;
                                                }
                                            }
                                            break;
                                    }
                                }
                                // dic_templateIrData is a Dictionary, so two SatFile elements with
                                // the same formSn on one panel make Add throw ArgumentException
                                // and stop the parse.
                                this.temp_templatePageData.dic_templateIrData.Add(formData.formSn, formData.CopyTo());
                            }
                            break;
                        case "CCD":
                            {
                                DataVisualChannel ccdData = null;
                                foreach (XmlNode childNode2 in childNode.ChildNodes)
                                {
                                    XmlElement ccdElement = (XmlElement)childNode2;
                                    // Only CCD children without a true macthflag produce a
                                    // DataVisualChannel; matched entries add nothing to the page.
                                    bool isMatched = false;
                                    if (ccdElement.GetAttributeNode("macthflag") != null)
                                    {
                                        isMatched = Convert.ToBoolean(ccdElement.GetAttribute("macthflag"));
                                    }
                                    if (!isMatched)
                                    {
                                        ccdData = new DataVisualChannel();

                                        ccdData.formCCDSn = ccdElement.GetAttribute("formSn");
                                        ccdData.filefullPath_CCD = ccdElement.GetAttribute("fileFullName");
                                        // location is an x;y pair, and the size comes from
                                        // fCCDPlayWidth and fCCDPlayHeight, both required numbers.
                                        ccdData.location = this.stringToPoint(ccdElement.GetAttribute("location"));

                                        int ccdWidth = Convert.ToInt32(ccdElement.GetAttribute("fCCDPlayWidth"));
                                        int ccdHeight = Convert.ToInt32(ccdElement.GetAttribute("fCCDPlayHeight"));
                                        ccdData.imageSize.size_real = new Size(ccdWidth, ccdHeight);

                                        ccdData.channelMode = ChannelMode.S_CCD_From_IDE;

                                        this.temp_templatePageData.dic_templateCCDData.Add(ccdData.formCCDSn, ccdData.CopyTo());
                                    }
                                }
                            }
                            break;
                        case "Trend":
                            {
                                DataFormTrend trend = null;

                                foreach (XmlNode childNode2 in childNode.ChildNodes)
                                {
                                    XmlElement trendData = (XmlElement)childNode2;
                                    // Only children whose m_ChannelFlag is 1 become trends. A
                                    // missing m_ChannelFlag is an empty string, which
                                    // Convert.ToInt32 rejects with a FormatException that ends the
                                    // whole parse.
                                    int channelFlag = Convert.ToInt32(trendData.GetAttribute("m_ChannelFlag"));
                                    if (channelFlag == 1)
                                    {
                                        trend = new DataFormTrend();
                                        // Each trend is keyed by a new GUID, so its dictionary key
                                        // cannot clash with another trend's. It links one
                                        // fAnalysis_formSn to a list holding its single chartSn.
                                        trend.formSn = Guid.NewGuid().ToString();
                                        string fanalysissn = trendData.GetAttribute("fAnalysis_formSn");
                                        if (!trend.list_fAnalysis.Contains(fanalysissn))
                                        {
                                            trend.list_fAnalysis.Add(fanalysissn);

                                            List<string> list_chart = new List<string>();

                                            string chartSn = trendData.GetAttribute("chartSn");
                                            list_chart.Add(chartSn);

                                            trend.dic_channelChart.Add(fanalysissn, list_chart);
                                        }

                                        trend.location = this.stringToPoint(trendData.GetAttribute("location"));
                                        int trendWidth = Convert.ToInt32(trendData.GetAttribute("Width"));
                                        int trendHeight = Convert.ToInt32(trendData.GetAttribute("Height"));
                                        trend.size = new Size(trendWidth, trendHeight);
                                        this.temp_templatePageData.dic_templateTrendData.Add(trend.formSn, trend.CopyData());
                                    }
                                }
                            }
                            break;
                        case "DGVS":
                            {
                                DataTemplateGridView dataGridView = null;
                                foreach (XmlNode xnGrid in childElement.ChildNodes)
                                {
                                    XmlElement xeGrid = (XmlElement)xnGrid;
                                    // Each DGVS child becomes one grid keyed by a new GUID; Width,
                                    // Height, ColCount and RCount are all required numbers.
                                    dataGridView = new DataTemplateGridView();
                                    int gridWidth = Convert.ToInt32(xeGrid.GetAttribute("Width"));
                                    int gridHeight = Convert.ToInt32(xeGrid.GetAttribute("Height"));
                                    dataGridView.gridViewConfig.size = new Size(gridWidth, gridHeight);
                                    dataGridView.gridViewConfig.columnCount = Convert.ToInt32(xeGrid.GetAttribute("ColCount"));
                                    dataGridView.gridViewConfig.rowCount = Convert.ToInt32(xeGrid.GetAttribute("RCount"));
                                    // Row height is the grid height divided by the row count,
                                    // rounded by Convert.ToInt32 to the nearest integer with ties
                                    // to even: 100 over 3 rows gives 33 and 50 over 4 gives 12. An
                                    // RCount of 0 yields infinity or NaN, and Convert.ToInt32
                                    // throws OverflowException.
                                    dataGridView.gridViewConfig.rowHeight = Convert.ToInt32(gridHeight / ((float)dataGridView.gridViewConfig.rowCount));
                                    // One column group is created; getCellInfo writes the cell
                                    // text of every row into colunmGroup[0].
                                    dataGridView.gridViewConfig.colunmGroup = new ColunmGroup[1];
                                    dataGridView.gridViewConfig.location = this.stringToPoint(xeGrid.GetAttribute("location"));
                                    dataGridView.gridSn = Guid.NewGuid().ToString();

                                    // The grid's Tag sets its type. The value -1 makes a Free
                                    // grid, whose links to analyses come from each row's cells in
                                    // getCellInfo. Any other value is taken as the fAnaSn of a
                                    // Fixed grid and recorded in list_fAnalysis.
                                    string fAnaSn = xeGrid.GetAttribute("Tag");
                                    List<string> chartSn = new List<string>();
                                    if (fAnaSn == "-1")
                                    {
                                        dataGridView.gridViewType = GridViewType.Free;
                                    }
                                    else
                                    {
                                        dataGridView.gridViewType = GridViewType.Fixed;
                                        if (!dataGridView.list_fAnalysis.Contains(fAnaSn))
                                        {
                                            dataGridView.list_fAnalysis.Add(fAnaSn);
                                        }
                                    }

                                    // row counts every row element, including those skipped below,
                                    // so the 1-based index passed to getCellInfo is the row's
                                    // position among all rows of the grid.
                                    int row = 0;
                                    foreach (XmlNode xnChild in xnGrid.ChildNodes)
                                    {
                                        XmlElement xeChild = (XmlElement)xnChild;
                                        switch (xeChild.Name)
                                        {
                                            // Each value-list element names a shape type whose
                                            // fields the grid can show; getHashtableData uses only
                                            // the first list per type.
                                            case "imageValue":
                                                this.getHashtableData(xeChild, dataGridView, Graphic.Null);
                                                break;
                                            case "pointValue":
                                                this.getHashtableData(xeChild, dataGridView, Graphic.Point);
                                                break;
                                            case "lineValue":
                                                this.getHashtableData(xeChild, dataGridView, Graphic.Line);
                                                break;
                                            case "curveValue":
                                                this.getHashtableData(xeChild, dataGridView, Graphic.Curve);
                                                break;
                                            case "circleValue":
                                                this.getHashtableData(xeChild, dataGridView, Graphic.Circle);
                                                break;
                                            case "rectangleValue":
                                                this.getHashtableData(xeChild, dataGridView, Graphic.Rectangle);
                                                break;
                                            case "polygonValue":
                                                this.getHashtableData(xeChild, dataGridView, Graphic.Polygon);
                                                break;
                                            case "row":
                                                row++;
                                                // Rows tagged chart, image or -1 are counted but not
                                                // read.
                                                if (!(xeChild.GetAttribute("Tag") == "chart" || xeChild.GetAttribute("Tag") == "image" || xeChild.GetAttribute("Tag") == "-1"))
                                                    this.getCellInfo(xeChild, dataGridView, row, ref chartSn);
                                                break;
                                        }
                                    }

                                    // For a Fixed grid, the chart serial numbers gathered from row
                                    // tags are stored once under the grid's own Tag. A Free grid
                                    // keeps the links getCellInfo added directly, and its chartSn
                                    // list stays empty.
                                    if (!dataGridView.dic_channelChart.ContainsKey(fAnaSn) && dataGridView.gridViewType == GridViewType.Fixed)
                                        dataGridView.dic_channelChart.Add(fAnaSn, chartSn);

                                    if (dataGridView != null)
                                        this.temp_templatePageData.dic_templateGridViewData.Add(dataGridView.gridSn, dataGridView.CopyData());
                                }

                            }
                            break;
                        case "RTBS":
                            {
                                DataRichTextBoxConfig richTextData = null;
                                foreach (XmlNode xnRTB in childElement.ChildNodes)
                                {
                                    // Each RTBS child is a text box whose RTF content comes from
                                    // the text attribute. It is stored as built, without a copy
                                    // method, under a new GUID.
                                    XmlElement xeRTB = xnRTB as XmlElement;
                                    richTextData = new DataRichTextBoxConfig();
                                    int boxWidth = Convert.ToInt32(xeRTB.GetAttribute("Width"));
                                    int boxHeight = Convert.ToInt32(xeRTB.GetAttribute("Height"));
                                    richTextData.size = new Size(boxWidth, boxHeight);
                                    richTextData.location = this.stringToPoint(xeRTB.GetAttribute("location"));
                                    richTextData.rtf = xeRTB.GetAttribute("text");
                                    richTextData.sn = Guid.NewGuid().ToString();
                                    this.temp_templatePageData.dic_templateTextBoxData.Add(richTextData.sn, richTextData);
                                }
                            }
                            break;
                    }
                }
                // A page is appended only after all its children are parsed. A throw in any
                // element leaves that partial page out, while pages parsed before it stay in the
                // list.
                this.list_templatePageData.Add(this.temp_templatePageData);
            }
        }

        /// <summary>
        /// Reads one grid row. For a Fixed grid only the row's Tag matters, and it is added to
        /// list_chartSn once, so repeated tags collapse. For a Free grid the row's cell children
        /// fill row rowIndex - 1 of colunmGroup[0] and register the analysis and chart each cell
        /// refers to.
        /// </summary>
        public void getCellInfo(XmlElement xeGrid, DataTemplateGridView dataGridView, int rowIndex, ref List<string> list_chartSn)
        {
            if (dataGridView.gridViewType == GridViewType.Fixed)
            {
                string tag = xeGrid.GetAttribute("Tag");
                if (!list_chartSn.Contains(tag))
                {
                    list_chartSn.Add(tag);
                }
            }
            else
            {
                foreach (XmlNode xnCell in xeGrid.ChildNodes)
                {
                    XmlElement xeCell = (XmlElement)xnCell;
                    string cellName = xeCell.Name;
                    if (cellName == "cell")
                    {
                        string cellValue = xeCell.GetAttribute("value");
                        // The literal text null marks an empty cell.
                        if (cellValue == "null") cellValue = "";
                        // The cell with ColumnIndex 1 holds the value and carries a tag; every
                        // other cell supplies the row's name.
                        if (xeCell.GetAttribute("ColumnIndex") == "1")
                        {
                            #region  得到 graph 的列表, 和 graph 下的图形
                            // The tag is split on |, and a tag with fewer than four parts leaves
                            // the cell ignored. For x|A1|C7|maxTemp, A1 is the analysis key, C7
                            // the chart and maxTemp the field; the first part is not used.
                            string str_tag = xeCell.GetAttribute("tag");
                            string[] tags = str_tag.Split('|');


                            if (tags.Length >= 4)
                            {
                                string fAnaSn = tags[1];
                                string chartSn = tags[2];
                                string tempKey = tags[3];
                                bool isTemp = false;;
                                // X and Y components of the max, min and center points are
                                // skipped, so those rows get no value and add no links.
                                switch (tempKey)
                                { 
                                    case "maxTemp_PoinX":
                                    case "maxTemp_PoinY":
                                    case "minTemp_PoinX":
                                    case "minTemp_PoinY":
                                    case "center_PoinX":
                                    case "center_PoinY":
                                        isTemp = true;
                                        break;
                                }
                                if (!isTemp)
                                {
                                    // An fAnaSn enters list_fAnalysis and dic_channelChart
                                    // together here, and in this class nothing else fills them for
                                    // a Free grid, so the indexer in the else branch finds the
                                    // key. Each chart is listed once per analysis.
                                    if (!dataGridView.list_fAnalysis.Contains(fAnaSn))
                                    {
                                        dataGridView.list_fAnalysis.Add(fAnaSn);
                                        List<string> listChart = new List<string>();
                                        listChart.Add(chartSn);
                                        dataGridView.dic_channelChart.Add(fAnaSn, listChart);
                                    }
                                    else
                                    {
                                        if (!dataGridView.dic_channelChart[fAnaSn].Contains(chartSn))
                                        {
                                            dataGridView.dic_channelChart[fAnaSn].Add(chartSn);
                                        }
                                    }

                                    // The value and full tag go into row rowIndex - 1, so rowPara
                                    // must already have at least rowIndex entries; this method
                                    // does not allocate them.
                                    dataGridView.gridViewConfig.colunmGroup[0].rowCellGroup.rowPara[rowIndex - 1].cellValue.value
                                        = cellValue;
                                    dataGridView.gridViewConfig.colunmGroup[0].rowCellGroup.rowPara[rowIndex - 1].cellValue.tag =
                                                xeCell.GetAttribute("tag");
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // A name containing Temp_PoinX, Temp_PoinY or center_Poin is not
                            // stored, matching the coordinate values skipped in column 1.
                            if (!cellValue.Contains("Temp_PoinX") &&
                                !cellValue.Contains("Temp_PoinY") &&
                                !cellValue.Contains("center_Poin"))
                            {
                                dataGridView.gridViewConfig.colunmGroup[0].rowCellGroup.rowPara[rowIndex - 1].cellName.value =
                                cellValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects the field names a grid can show for one shape type into dic_dgvSource[gp].
        /// list_graphic records each type, so a second list for the same type on one grid is
        /// ignored.
        /// </summary>
        public void getHashtableData(XmlElement xeGrid, DataTemplateGridView dataGridView, Graphic gp)
        {
            if (dataGridView.list_graphic.Contains(gp))                 return; 
            dataGridView.list_graphic.Add(gp);

            // graphSuf lists the attributes read for shape types and imageInfo those read for the
            // whole image (Graphic.Null). Each listed attribute that is present goes to
            // addTagToDictionary in array order; unlisted attributes are ignored.
            string[] graphSuf = { 
                                    "maxTemp",
                                    "maxTemp_Point",
                                    "center_Point",
                                    "radii",
                                    "areas",
                                    "linedistance",
                                    "verlier_Temp",
                                    "verlier_Point",
                                    "XPos1",
                                    "YPos1",
                                    "XPos2",
                                    "YPos2",
                                    "minTemp",
                                    "minTemp_Point",
                                    "averageTemp",
                                    "chartDescription",
                                    "emissivity",
                                    "distance",
                                    "evn_temp",
                                    "humidity",
                                    "temp_adjust",
                                    "maxTemp_PoinX",
                                    "maxTemp_PoinY",
                                    "minTemp_PoinX",
                                    "minTemp_PoinY",
                                    "center_PoinX"
            };


            string[] imageInfo = {
                                    "maxTemp",
                                    "minTemp",
                                    "averageTemp",
                                    "maxTemp_Point",
                                    "minTemp_Point",
                                    "emissivity",
                                    "distance",
                                    "evn_temp",
                                    "humidity",
                                    "temp_adjust",
                                    "fileFullName",
                                    "shootTime",
                                    "maxTemp_PoinX",
                                    "maxTemp_PoinY",
                                    "minTemp_PoinX",
                                    "minTemp_PoinY"
            };

            // A Graphic value not named in this switch is still recorded in list_graphic but adds
            // no fields.
            switch (gp)
            {
                case Graphic.Null:
                    int j = imageInfo.Length;
                    for (int i = 0; i < j; i++)
                    {
                        if (xeGrid.GetAttributeNode(imageInfo[i]) != null)
                        {
                            addTagToDictionary(imageInfo[i], xeGrid.GetAttributeNode(imageInfo[i]).Value
                                                       , dataGridView, gp);

                        }
                    }
                    break;
                case Graphic.Point:
                case Graphic.Line:
                case Graphic.Circle:
                case Graphic.Rectangle:
                case Graphic.Polygon:
                case Graphic.Curve:
                    int k = graphSuf.Length;
                    for (int i = 0; i < k; i++)
                    {
                        if (xeGrid.GetAttributeNode(graphSuf[i]) != null)
                        {
                            addTagToDictionary(graphSuf[i], xeGrid.GetAttributeNode(graphSuf[i]).Value
                                                       , dataGridView, gp);

                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds one field to dic_dgvSource[gp], which must already exist because nothing here
        /// creates it. The X and Y parts of a max or min coordinate collapse into one maxTemp_Point
        /// or minTemp_Point entry whose value is a fixed label, with one wording for Point and
        /// another for other shapes; center_PoinX is dropped.
        /// </summary>
        public void addTagToDictionary(string str_tag, string value,
                                                DataTemplateGridView dataGridView, Graphic gp)
        {
            switch (str_tag)
            {
                case "center_PoinX":
                    break;
                case "maxTemp_PoinX":
                case "maxTemp_PoinY":
                    // When a maxTemp_Point or minTemp_Point attribute is itself present, it was
                    // already added with its own value, because it comes before the X/Y names in
                    // both arrays, so this check skips the label.
                    if (!dataGridView.dic_dgvSource[gp].Contains("maxTemp_Point"))
                    {
                        if (gp == Graphic.Point)
                            dataGridView.dic_dgvSource[gp].Add("maxTemp_Point", "温度坐标");
                        else
                            dataGridView.dic_dgvSource[gp].Add("maxTemp_Point", "最高温度坐标");
                    }
                    break;
                case "minTemp_PoinX":
                case "minTemp_PoinY":
                    if (!dataGridView.dic_dgvSource[gp].Contains("minTemp_Point"))
                    {
                        if (gp == Graphic.Point)
                            dataGridView.dic_dgvSource[gp].Add("minTemp_Point", "温度坐标");
                        else
                            dataGridView.dic_dgvSource[gp].Add("minTemp_Point", "最低温度坐标");
                    }
                    break;
                // Names reach here at most once per type, because neither array repeats a name and
                // getHashtableData handles each type once per grid.
                default:
                    dataGridView.dic_dgvSource[gp].Add(str_tag, value);
                    break;
            }
        }

        /// <summary>
        /// Maps a label to a shape type by its part before the first colon, testing Pol before P
        /// because Pol also contains P. Pol2:x gives Polygon, P1 Point, L3 Line, C1 Circle and R4
        /// Rectangle. The test is case-sensitive and matches anywhere in the part; anything else,
        /// including an empty string, gives Null, and Curve is never returned.
        /// </summary>
        public Graphic getChartGp(string value)
        {
            string[] values = value.Split(':');
            if (values[0].Contains("Pol"))
            {
                return Graphic.Polygon;
            }
            if (values[0].Contains("P"))
            {
                return Graphic.Point;
            }
            if (values[0].Contains("L"))
            {
                return Graphic.Line;
            }
            if (values[0].Contains("C"))
            {
                return Graphic.Circle;
            }
            if (values[0].Contains("R"))
            {
                return Graphic.Rectangle;
            }
            return Graphic.Null;
        }

        /// <summary>
        /// Parses the x;y form used by the location and channelLastPoint values.
        /// </summary>
        private Point stringToPoint(string strP)
        {
            return stringToPoint(strP, ';');
        }

        /// <summary>
        /// Returns (0,0) instead of throwing when the text has fewer than two parts or a part is
        /// not a valid Int32. 12;34 gives (12,34), 12 gives (0,0), and parts after the second are
        /// ignored.
        /// </summary>
        private Point stringToPoint(string strP, char separator)
        {
            string[] pXY = strP.Split(separator);
            Point p = new Point();
            try
            {
                p = new Point(Convert.ToInt32(pXY[0]), System.Convert.ToInt32(pXY[1]));
            }
            catch (Exception)
            {

            }
            return p;
        }

        /// <summary>
        /// Fills chartParam.pPoint from ;-separated x,y pairs, sized by VertexNum. Point uses the
        /// first pair, Line and Circle the first two, and Rectangle the first and third:
        /// 0,0;10,0;10,5;0,5 gives (0,0) and (10,5).
        /// </summary>
        private void stringToPoint(string strP, ChartInfo chartInfo)
        {
            // A Polygon with Point_No 0 has VertexNum -1, which makes this allocation throw
            // OverflowException. For a shape type the switch does not list, the array is created
            // but left at default points.
            chartInfo.chartParam.pPoint = new Point[chartInfo.chartParam.VertexNum];
            string[] strPoints = strP.Split(';');
            char separator = ',';
            switch ((Graphic)chartInfo.chartParam.LayerTypeId)
            {
                case Graphic.Point:
                    chartInfo.chartParam.pPoint[0] = stringToPoint(strPoints[0], separator);
                    break;
                case Graphic.Line:
                    chartInfo.chartParam.pPoint[0] = stringToPoint(strPoints[0], separator);
                    chartInfo.chartParam.pPoint[1] = stringToPoint(strPoints[1], separator);
                    break;
                case Graphic.Circle:
                    chartInfo.chartParam.pPoint[0] = stringToPoint(strPoints[0], separator);
                    Point endCirclePoint = stringToPoint(strPoints[1], separator);
                    chartInfo.chartParam.pPoint[1] = endCirclePoint;
                    break;
                case Graphic.Rectangle:
                    chartInfo.chartParam.pPoint[0] = stringToPoint(strPoints[0], separator);
                    chartInfo.chartParam.pPoint[1] = stringToPoint(strPoints[2], separator);

                    break;
                case Graphic.Polygon:
                case Graphic.Curve:
                    // Polygon and Curve read VertexNum pairs, so a Point text with fewer pairs
                    // raises IndexOutOfRangeException, which this method does not catch.
                    for (short i = 0; i < chartInfo.chartParam.VertexNum; i++)
                    {
                        chartInfo.chartParam.pPoint[i] = stringToPoint(strPoints[i], separator);
                    }
                    break;
            }
        }



    }
}
