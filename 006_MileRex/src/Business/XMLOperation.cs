/*
 * Reads and writes the XML elements that describe trend and whole-trend windows, and offers XPath
 * helpers that add nodes and set their attributes or text. It also manages the folders that hold a
 * saved file's related files and gathers report template data. Saving walks the window lists and
 * writes one element per window: attributes are built in a Hashtable and turned to strings by
 * addNodeByXmlNode. Loading reads each child element back into a Hashtable with getAttributes and
 * rebuilds the window through FormMain's helpers, optionally mapping stored serials to new ones
 * through a dictionary. Template data is refreshed from the live report controls page by page,
 * copied into a DataFormMainConfig and written in the V3 binary form through OperateFile. Shared
 * state is reached through the FormMain given to the constructor.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using MileRex.Component;
using MileRex.Data;
using System.Drawing;

namespace MileRex.Business
{
    public class XMLOperation
    {       
        /// <summary>
        /// Gives access to the shared window lists, modes and helper objects. openSatFile,
        /// openTrendFile and openWTrendFile use their own fm parameter, which hides this field
        /// inside them.
        /// </summary>
        private FormMain fm;

        /// <summary>
        /// Captured once when the object is built and used only for the counters in the Trend_ and
        /// WTrend_ element names. Floats and colors are formatted with fm.cultureInfo instead.
        /// </summary>
        private System.IFormatProvider CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

        public XMLOperation(FormMain fm)
        {
            this.fm = fm;
        }

        #region 加载
        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="Parent"></param>
        /// <param name="filePath"></param>
        public void openSatFile(FormMain fm, XmlElement Parent, string filePath)
        {
            // Each SatFile child whose FileName is set and whose overLayFlag reads "false" in any
            // letter case is opened on its own. The one-element array is reused for every file.
            string[] fileNames = new string[1];
            int[] fileFlags;
            XmlElement attrs;
            string fileName;
            foreach (XmlNode xn in Parent.ChildNodes)
            {
                attrs = (XmlElement)xn;
                // A missing overLayFlag gives "" from GetAttribute, which never equals "false", so
                // such entries are skipped.
                if ("SatFile" == xn.Name && "" != attrs.GetAttribute("FileName") && "false" == attrs.GetAttribute("overLayFlag").ToLower())
                {
                    fileFlags = new int[2];
                    // Only the file name of the stored path is kept and joined to filePath. For
                    // example, a stored "old\\a.sat" with filePath "p" becomes "p\\a.sat".
                    fileName = filePath + "\\" + System.IO.Path.GetFileName(attrs.GetAttribute("FileName"));
                    // checkFileExist gives the name to open or null; a null leaves this entry
                    // unopened and the loop goes on.
                    fileNames[0] = fm.proFunction.checkFileExist(fileName, fileFlags);
                    if (fileNames[0] != null)
                    {
                        fm.proFunction.openSatFiles(fileNames, 0);
                    }
                }
            }

        }

        /// <summary>
        /// Rebuilds one trend window per child element that has attributes. m_ChannelFlag 1
        /// (Trend_A) draws a chart from one analysis window; 2 (Trend_D) builds a window from the
        /// lists in its child nodes. DicfAnalysis_formSn maps serials stored in the file to serials
        /// of the windows open now. When it is null the stored serials are used directly; when it
        /// lacks a serial, that analysis window is not resolved.
        /// </summary>
        public void openTrendFile(FormMain fm, XmlElement Parent, Dictionary<string, string> DicfAnalysis_formSn)
        {
            Hashtable attributeHashtable;
            string fAnalysis_formSn;
            FormAnalysis formAnalysis = null;
            Point loc;
            short _GraphFlag;
            int _ChannelFlag;
            string chartSn;
            int f_Width, f_Height;

            string fAnalysis_T_formSn;
            string[] listView_data;
            ListViewItem item;
            float[] dataArr;
            int shardIndex;
            string SatIndex;
            string ChartIndex;
            FormAnalysis tempfAnalysis;
            string tempfAnalysis_formSn;
            short dataType;
            int preFormCount;
            foreach (XmlNode xn in Parent.ChildNodes)
            {
                // Elements with no attributes give null and are skipped. Every other element must
                // carry location, m_ChartFlag and m_ChannelFlag, which both saving branches of
                // addTrendFile write.
                attributeHashtable = getAttributes((XmlElement)xn, null);
                if (attributeHashtable != null)
                {
                    formAnalysis = null;
                    loc = stringToPoint(attributeHashtable["location"].ToString());
                    // m_ChartFlag is the graph type later passed to drawChartTrend or
                    // creatFormTrend_D and to the drawing tools; m_ChannelFlag chooses the branch
                    // below.
                    _GraphFlag = Convert.ToInt16(attributeHashtable["m_ChartFlag"].ToString());
                    _ChannelFlag = Convert.ToInt32(attributeHashtable["m_ChannelFlag"].ToString());
                    fAnalysis_formSn = "";
                    // A Width or Height of 0 means none was stored, and the size the window was
                    // created with is then kept.
                    f_Width = 0;
                    if (attributeHashtable.ContainsKey("Width"))
                    {
                        f_Width = Convert.ToInt32(attributeHashtable["Width"]);
                    }
                    f_Height = 0;
                    if (attributeHashtable.ContainsKey("Height"))
                    {
                        f_Height = Convert.ToInt32(attributeHashtable["Height"]);
                    }
                    switch (_ChannelFlag)
                    {
                        #region Trend_A
                        case 1:
                            fAnalysis_formSn = attributeHashtable["fAnalysis_formSn"].ToString();
                            if (DicfAnalysis_formSn == null)
                            {
                                formAnalysis = fm.templetFun.getTrendFAnalysis(fAnalysis_formSn);
                            }
                            else if (DicfAnalysis_formSn.ContainsKey(fAnalysis_formSn))
                            {
                                formAnalysis = fm.templetFun.getTrendFAnalysis(DicfAnalysis_formSn[fAnalysis_formSn]);
                            }
                            // When no analysis window was resolved, nothing is drawn for a Trend_A
                            // node.
                            if (formAnalysis != null)
                            {
                                chartSn = attributeHashtable["chartSn"].ToString();
                                // Axis count and pixel flag are written into the chart info before
                                // drawChartTrend runs. A failure here is shown and loading
                                // continues.
                                try
                                {
                                    if (formAnalysis.dg.chartInfoDic.ContainsKey(chartSn))
                                    {
                                        formAnalysis.dg.chartInfoDic[chartSn].axisCount = Convert.ToInt32(attributeHashtable["axisCount"].ToString());
                                        formAnalysis.dg.chartInfoDic[chartSn].historShow = Convert.ToBoolean(attributeHashtable["m_pixelFlag"].ToString());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    fm.proFunction.showErrControl(ex);
                                }
                                // formTrendList is counted before and after drawing to tell
                                // whether a new trend window was added. Only then are the compare
                                // settings copied onto that new window, the last entry.
                                preFormCount = fm.dfm.formTrendList.Count;
                                fm.templetFun.fTrendM_ChannelFlag = _ChannelFlag;
                                fm.templetFun.drawChartTrend(formAnalysis, chartSn, loc, _GraphFlag, null);
                                if (fm.dfm.formTrendList.Count > preFormCount)
                                {
                                    MileRex.Component.FormTrend trend = fm.dfm.formTrendList[fm.dfm.formTrendList.Count - 1];
                                    // This is the same test as when saving: compare settings exist
                                    // only for a chart whose chart_id is 1. Each setting is set
                                    // only when its attribute is present.
                                    if ("-1" != chartSn && formAnalysis.dg.chartInfoDic.ContainsKey(chartSn) && (int)trend.fAnalysis.dg.chartInfoDic[chartSn].chart_id == 1)
                                    {
                                        if (attributeHashtable.ContainsKey("compareflag"))
                                        {
                                            trend.usreContorl_panel_trend.dataTrendSet.compareflag = Convert.ToInt16(attributeHashtable["compareflag"]);
                                        }
                                        if (attributeHashtable.ContainsKey("minuendflag"))
                                        {
                                            trend.usreContorl_panel_trend.dataTrendSet.minuendflag = Convert.ToInt16(attributeHashtable["minuendflag"]);
                                        }
                                        if (attributeHashtable.ContainsKey("dataTrendSet_chartSn"))
                                        {
                                            trend.usreContorl_panel_trend.dataTrendSet.chartSn = attributeHashtable["dataTrendSet_chartSn"].ToString();
                                        }
                                        if (attributeHashtable.ContainsKey("tempDiff"))
                                        {
                                            trend.usreContorl_panel_trend.dataTrendSet.tempDiff = Convert.ToSingle(attributeHashtable["tempDiff"]);
                                        }
                                        if (attributeHashtable.ContainsKey("clearAllSet"))
                                        {
                                            trend.usreContorl_panel_trend.dataTrendSet.clearAllSet = Convert.ToBoolean(attributeHashtable["clearAllSet"]);
                                        }
                                    }
                                }
                            }
                            break;
                        #endregion

                        #region Trend_D
                        case 2:
                            // Trend_D windows are built from child nodes, each holding its list
                            // entries as attributes whose values are read in the "_000" key order
                            // written when saving.
                            MileRex.Component.FormTrend form = fm.templetFun.creatFormTrend_D(loc, _GraphFlag);
                            // Graph type and the current temperature unit are set on the drawing
                            // tools before any line is added to them from the list below.
                            form.drawTools.SetGraphType(_GraphFlag);
                            form.drawTools.SetTemperatureUnit(fm.dfm.tempFormat);
                            // Children are matched by name in any order, and unknown names are
                            // skipped. A list saved empty becomes an element with no attributes,
                            // which getAttributes turns into null, so that child is skipped too.
                            foreach (XmlNode xntrend in xn.ChildNodes)
                            {
                                switch (xntrend.Name)
                                {
                                    #region fAnalysis_T
                                    case "fAnalysis_T":
                                        // The fAnalysis_T serial is resolved the same way as the
                                        // Trend_A serial; when the dictionary lacks it,
                                        // fAnalysis_T on the helper panel is left as it was.
                                        attributeHashtable = getAttributes((XmlElement)xntrend, null);
                                        if (attributeHashtable == null)
                                        {
                                            continue;
                                        }
                                        fAnalysis_T_formSn = attributeHashtable["fAnalysis_T"].ToString();
                                        if (DicfAnalysis_formSn == null)
                                        {
                                            form.userControl_panel_trendHelp.fAnalysis_T = fm.templetFun.getTrendFAnalysis(fAnalysis_T_formSn);
                                        }
                                        else if (DicfAnalysis_formSn.ContainsKey(fAnalysis_T_formSn))
                                        {
                                            form.userControl_panel_trendHelp.fAnalysis_T = fm.templetFun.getTrendFAnalysis(DicfAnalysis_formSn[fAnalysis_T_formSn]);
                                        }
                                        break;
                                    #endregion

                                    #region list_fAnalysis_select
                                    case "list_fAnalysis_select":
                                        attributeHashtable = getAttributes((XmlElement)xntrend, null);
                                        if (attributeHashtable == null)
                                        {
                                            continue;
                                        }
                                        // Wrapping the unordered Hashtable in a SortedList yields
                                        // the values sorted by key. A serial missing from a
                                        // non-null DicfAnalysis_formSn drops its entry, so the
                                        // list can come back shorter than saved.
                                        foreach (string fAnalysis_Sn in new SortedList(attributeHashtable).Values)
                                        {
                                            fAnalysis_formSn = fAnalysis_Sn;
                                            if (DicfAnalysis_formSn == null)
                                            {
                                                form.userControl_panel_trendHelp.list_fAnalysis_select.Add(fm.templetFun.getTrendFAnalysis(fAnalysis_formSn));
                                            }
                                            else if (DicfAnalysis_formSn.ContainsKey(fAnalysis_formSn))
                                            {
                                                form.userControl_panel_trendHelp.list_fAnalysis_select.Add(fm.templetFun.getTrendFAnalysis(DicfAnalysis_formSn[fAnalysis_formSn]));
                                            }
                                        }
                                        break;
                                    #endregion

                                    #region list_ChartSn
                                    case "list_ChartSn":
                                        attributeHashtable = getAttributes((XmlElement)xntrend, null);
                                        if (attributeHashtable == null)
                                        {
                                            continue;
                                        }
                                        // Chart serials are kept exactly as stored and are not
                                        // passed through DicfAnalysis_formSn.
                                        foreach (string chartsn in new SortedList(attributeHashtable).Values)
                                        {
                                            form.userControl_panel_trendHelp.list_ChartSn.Add(chartsn);
                                        }
                                        break;
                                    #endregion

                                    #region list_listView_data
                                    case "list_listView_data":
                                        attributeHashtable = getAttributes((XmlElement)xntrend, null);
                                        if (attributeHashtable == null)
                                        {
                                            continue;
                                        }
                                        foreach (string listView in new SortedList(attributeHashtable).Values)
                                        {
                                            // Each value is Text#Tag#ARGB. For example,
                                            // "S1#3|7#-65536" gives text "S1", Tag "3|7" and the
                                            // color built by Color.FromArgb(-65536).
                                            listView_data = listView.Split('#');
                                            item = new ListViewItem(new string[] { listView_data[0] });
                                            item.Tag = listView_data[1];
                                            item.ForeColor = Color.FromArgb(Convert.ToInt32(listView_data[2]));

                                            // The Tag is split at its first '|'. For "3|7",
                                            // shardIndex is 1, SatIndex is "3" and ChartIndex is
                                            // "7" (start 2, length 3 - 1 - 1 = 1). A Tag with no
                                            // '|' gives shardIndex -1, and getSn then throws.
                                            shardIndex = item.Tag.ToString().IndexOf('|');
                                            SatIndex = getSn(item.Tag, 0, shardIndex);
                                            ChartIndex = getSn(item.Tag, shardIndex + 1, item.Tag.ToString().Length - shardIndex - 1);
                                            // Only serials present in DicfAnalysis_formSn are
                                            // remapped. Otherwise, including when the dictionary
                                            // is null, the stored Tag and ChartIndex are used as
                                            // they are.
                                            if (DicfAnalysis_formSn != null && DicfAnalysis_formSn.ContainsKey(ChartIndex))
                                            {
                                                tempfAnalysis_formSn = DicfAnalysis_formSn[ChartIndex];
                                                // Only the part after '|' takes the new serial.
                                                item.Tag = SatIndex + "|" + tempfAnalysis_formSn;
                                                ChartIndex = tempfAnalysis_formSn;
                                            }
                                            tempfAnalysis = fm.proFunction.getFormAnalysis(ChartIndex);
                                            // The item joins the list before getDataType and the
                                            // row building below use it.
                                            form.userControl_panel_trendHelp.list_listView_data.Add(item);
                                            // getDataType may change SatIndex through ref, and
                                            // that changed value is what getDataItem receives in
                                            // case 2.
                                            dataType = form.userControl_panel_trendHelp.getDataType(item.Text, ref SatIndex);
                                            // The number of values per row follows the graph type:
                                            // 3 takes three, 2 reads them from the analysis
                                            // window, and 0 or any unlisted value takes one.
                                            switch (_GraphFlag)
                                            {
                                                #region temFlag
                                                case 0:
                                                    dataArr = new float[1];
                                                    break;
                                                #endregion

                                                #region gasFlag
                                                case 3:
                                                    dataArr = new float[3];
                                                    break;
                                                #endregion
                                                #region channelFlag
                                                case 2:
                                                    dataArr = form.userControl_panel_trendHelp.getDataItem(tempfAnalysis, SatIndex);
                                                    break;
                                                #endregion
                                                default:
                                                    dataArr = new float[1];
                                                    break;
                                            }
                                            // Each entry gets its rows, then a plotted line in its
                                            // color, then its color passed to deleteColorItem, in
                                            // the order the entries were saved.
                                            form.userControl_panel_trendHelp.creatListViewItems(dataArr, item, dataType);
                                            form.drawTools.AddLine(item.ForeColor);
                                            form.userControl_panel_trendHelp.deleteColorItem(item.ForeColor);
                                        }
                                        break;
                                    #endregion
                                    default:
                                        continue;
                                }
                            }
                            // The image is drawn once, after all lists are filled. The window is
                            // then set to manual placement, handed to openReportFormTrend and
                            // shown.
                            form.getDataDrawImage();
                            form.StartPosition = FormStartPosition.Manual;
                            fm.aFunction.openReportFormTrend(form);
                            form.Show();
                            break;
                        #endregion
                        default:
                            break;
                    }
                    // Sizing and placing use the last entry of formTrendList, whatever flag the
                    // node had. In report mode the window's parent container is sized and moved;
                    // otherwise the window itself is.
                    MileRex.Component.FormTrend ftrend = fm.dfm.formTrendList[fm.dfm.formTrendList.Count - 1];
                    if (fm.IsReport)
                    {
                        // In report mode, a window without a parent keeps its size and place.
                        if (ftrend.Parent != null)
                        {
                            if (f_Width != 0)
                            {
                                ftrend.Parent.Width = f_Width;
                            }
                            if (f_Height != 0)
                            {
                                ftrend.Parent.Height = f_Height;
                            }
                            ftrend.Parent.Location = loc;
                        }
                    }
                    else
                    {
                        if (f_Width != 0)
                        {
                            ftrend.Width = f_Width;
                        }
                        if (f_Height != 0)
                        {
                            ftrend.Height = f_Height;
                        }
                        ftrend.Location = loc;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds a whole-trend window for each child element with attributes, each tied to the
        /// analysis window named by fAnalysis_formSn after mapping as in openTrendFile. A node is
        /// skipped before any window is made when its analysis window cannot be found, or when a
        /// non-null dictionary lacks its serial.
        /// </summary>
        public void openWTrendFile(FormMain fm, XmlElement Parent, Dictionary<string, string> DicfAnalysis_formSn)
        {
            Hashtable attributeHashtable;
            string fAnalysis_formSn;
            FormAnalysis formAnalysis = null;
            Point loc;
            int f_Width, f_Height;

            FormWholeTrend form;
            foreach (XmlNode xn in Parent.ChildNodes)
            {
                attributeHashtable = getAttributes((XmlElement)xn, null);
                if (attributeHashtable != null)
                {
                    formAnalysis = null;
                    loc = stringToPoint(attributeHashtable["location"].ToString());
                    fAnalysis_formSn = "";
                    f_Width = 0;
                    if (attributeHashtable.ContainsKey("Width"))
                    {
                        f_Width = Convert.ToInt32(attributeHashtable["Width"]);
                    }
                    f_Height = 0;
                    if (attributeHashtable.ContainsKey("Height"))
                    {
                        f_Height = Convert.ToInt32(attributeHashtable["Height"]);
                    }
                    fAnalysis_formSn = attributeHashtable["fAnalysis_formSn"].ToString();
                    form = null;
                    if (DicfAnalysis_formSn == null)
                    {
                        formAnalysis = fm.templetFun.getTrendFAnalysis(fAnalysis_formSn);
                        if (formAnalysis == null)
                        {
                            continue;
                        }
                        form = new FormWholeTrend(formAnalysis); 
                        // The title is the analysis window's text, a space, and the "wholeTrend"
                        // text in the current system language.
                        form.Text = fm.templetFun.getTrendFAnalysis(fAnalysis_formSn).Text + " " + fm.ds.sysytemsurpluslang("wholeTrend",fm.dfm.systemLanguage);
 
                    }
                    else if (DicfAnalysis_formSn.ContainsKey(fAnalysis_formSn))
                    {
                        formAnalysis = fm.templetFun.getTrendFAnalysis(DicfAnalysis_formSn[fAnalysis_formSn]);
                        if (formAnalysis == null)
                        {
                            continue;
                        }
                        form = new FormWholeTrend(formAnalysis); 
                        form.Text = fm.templetFun.getTrendFAnalysis(DicfAnalysis_formSn[fAnalysis_formSn]).Text + " " + fm.ds.sysytemsurpluslang("wholeTrend", fm.dfm.systemLanguage);
                    }
                    else
                    {
                        continue;
                    }
                    fm.dfm.formWTrendList.Add(form);
                    // w_maxTemp and w_minTemp are set before initImageData runs. Each is a
                    // ';'-separated list written by floatArrayToString and parsed by
                    // stringToFloatArray.
                    form.w_maxTemp = stringToFloatArray(attributeHashtable["w_maxTemp"].ToString());
                    form.w_minTemp = stringToFloatArray(attributeHashtable["w_minTemp"].ToString());
                    form.initImageData();
                    fm.aFunction.openReportWholeFormTrend(form);
                    fm.aFunction.SetMeTop(form);
                    // In report mode only the parent container is sized and moved, and only when
                    // the window has one; otherwise the window itself is changed.
                    if (fm.IsReport)
                    {
                        if (form.Parent != null)
                        {
                            if (f_Width != 0)
                            {
                                form.Parent.Width = f_Width;
                            }
                            if (f_Height != 0)
                            {
                                form.Parent.Height = f_Height;
                            }
                            form.Parent.Location = loc;
                        }

                    }
                    else
                    {
                        if (f_Width != 0)
                        {
                            form.Width = f_Width;
                        }
                        if (f_Height != 0)
                        {
                            form.Height = f_Height;
                        }
                        form.Location = loc;
                    }
                    form.StartPosition = FormStartPosition.Manual;
                    form.Show();
                }
            }
        }

        /// <summary>
        /// Returns the part of tag's text starting at startIndex for length characters. Substring
        /// throws when that range runs outside the text.
        /// </summary>
        public string getSn(object tag, int startIndex, int length)
        {
            string objSplit = tag.ToString();
            return objSplit.Substring(startIndex, length);
        }

        /// <summary>
        /// Reads an element's attributes into a Hashtable keyed by local name, with string values.
        /// With attribName set, only that attribute is read, and GetAttribute gives "" when it is
        /// absent. Returns null when the element has no attributes at all or when reading throws.
        /// </summary>
        public Hashtable getAttributes(XmlElement eleNode, string attribName)
        {
            Hashtable result = null;
            try
            {
                if (0 < eleNode.Attributes.Count)
                {
                    if (attribName != null)
                    {
                        result = new Hashtable();
                        result.Add(attribName, eleNode.GetAttribute(attribName));
                    }
                    else
                    {
                        result = new Hashtable();
                        for (int i = 0; i < eleNode.Attributes.Count; i++)
                        {
                            result.Add(eleNode.Attributes[i].LocalName, eleNode.GetAttribute(eleNode.Attributes[i].LocalName));
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            return result;
        }
        #endregion

        #region 保存

        /// <summary>
        /// 对trend图进行操作
        /// </summary>
        public int addTrendFile(List<MileRex.Component.FormTrend> list_FormTrendList, XmlDocument xDoc, XmlElement pareNode)
        {
            // Writes one element per trend window that is not flagged redoUndoDeleteFlag, named
            // Trend_1, Trend_2 and so on. The counter also advances for a window whose
            // m_ChannelFlag is neither 1 nor 2, though such a window gets no element. Returns 0.
            int trendFormSn = 0;
            string trendFormKeySn;
            // One Hashtable is reused for every element. It must be cleared before each one
            // because Add throws on a key already present; addNodeByXmlNode has already copied the
            // earlier values as strings.
            Hashtable attributeHashtable = new Hashtable();
            XmlElement TrendNode;
            int fAnalysis_T_sn;
            string key;
            string value;
            int list_fAnalysis_select_sn;
            string fAnalysis_select_sn;
            string fAnalysis_select_formSn;

            int list_listView_sn;
            string listView_key;
            string listView_value;
            foreach (MileRex.Component.FormTrend trend in list_FormTrendList)
            {
                if (trend.redoUndoDeleteFlag)
                {
                    continue;
                }
                attributeHashtable.Clear();

                trendFormKeySn = "Trend_" + (++trendFormSn).ToString(CurrentUICulture);
                // In report mode the window sits in a parent container, so that container's place
                // and size are stored, which is what openTrendFile sets back.
                if (trend.fm.IsReport)
                {
                    attributeHashtable.Add("location", pointToString(trend.Parent.Location));
                    attributeHashtable.Add("Width", trend.Parent.Width);
                    attributeHashtable.Add("Height", trend.Parent.Height);
                }
                else
                {
                    attributeHashtable.Add("location", pointToString(trend.Location));
                    attributeHashtable.Add("Width", trend.Width);
                    attributeHashtable.Add("Height", trend.Height);
                }
                //Trend_A
                if (1 == trend.m_ChannelFlag)
                {
                    attributeHashtable.Add("m_ChannelFlag", trend.m_ChannelFlag);
                    attributeHashtable.Add("fAnalysis_formSn", trend.fAnalysis.formSn);
                    attributeHashtable.Add("chartSn", trend.chartSn);
                    attributeHashtable.Add("m_ChartFlag", trend.m_ChartFlag);
                    attributeHashtable.Add("axisCount", trend.axisCount);
                    attributeHashtable.Add("m_pixelFlag", trend.m_pixelFlag);
                    // Compare settings are written only when a chart is set (chartSn is not "-1")
                    // and its chart_id is 1. openTrendFile applies them under the same test.
                    if ("-1" != trend.chartSn && (int)trend.fAnalysis.dg.chartInfoDic[trend.chartSn].chart_id == 1)
                    {
                        attributeHashtable.Add("compareflag", trend.usreContorl_panel_trend.dataTrendSet.compareflag);
                        attributeHashtable.Add("minuendflag", trend.usreContorl_panel_trend.dataTrendSet.minuendflag);
                        attributeHashtable.Add("dataTrendSet_chartSn", trend.usreContorl_panel_trend.dataTrendSet.chartSn);
                        attributeHashtable.Add("tempDiff", trend.usreContorl_panel_trend.dataTrendSet.tempDiff);
                        attributeHashtable.Add("clearAllSet", trend.usreContorl_panel_trend.dataTrendSet.clearAllSet);
                    }
                    addNodeByXmlNode(xDoc, pareNode, trendFormKeySn, attributeHashtable, "");
                }
                #region Trend_D
                if (2 == trend.m_ChannelFlag)
                {
                    attributeHashtable.Add("m_ChannelFlag", trend.m_ChannelFlag);
                    attributeHashtable.Add("m_ChartFlag", trend.m_ChartFlag);
                    // The window's own element is kept so that its lists can be added under it as
                    // child elements.
                    TrendNode = addNodeByXmlNode(xDoc, pareNode, trendFormKeySn, attributeHashtable, "");
                    attributeHashtable.Clear();

                    fAnalysis_T_sn = 0;
                    foreach (FormAnalysis item in trend.userControl_panel_trendHelp.list_fAnalysis_select)
                    {
                        // Keys are numbered with three digits, giving fAnalysis_000, fAnalysis_001
                        // and so on. Sorting the keys as text on loading then gives back the list
                        // order.
                        key = "fAnalysis_" + fAnalysis_T_sn.ToString("000");
                        value = item.formSn;
                        attributeHashtable.Add(key, value);
                        fAnalysis_T_sn++;
                    }
                    addNodeByXmlNode(xDoc, TrendNode, "list_fAnalysis_select", attributeHashtable, "");

                    attributeHashtable.Clear();
                    list_fAnalysis_select_sn = 0;
                    foreach (string item in trend.userControl_panel_trendHelp.list_ChartSn)
                    {
                        fAnalysis_select_sn = "SN_" + list_fAnalysis_select_sn.ToString("000");
                        fAnalysis_select_formSn = item;
                        attributeHashtable.Add(fAnalysis_select_sn, fAnalysis_select_formSn);
                        list_fAnalysis_select_sn++;
                    }
                    addNodeByXmlNode(xDoc, TrendNode, "list_ChartSn", attributeHashtable, "");

                    // The fAnalysis_T element is written only when one is set; without it,
                    // openTrendFile never assigns fAnalysis_T.
                    if (trend.userControl_panel_trendHelp.fAnalysis_T != null)
                    {
                        attributeHashtable.Clear();
                        attributeHashtable.Add("fAnalysis_T", trend.userControl_panel_trendHelp.fAnalysis_T.formSn);
                        addNodeByXmlNode(xDoc, TrendNode, "fAnalysis_T", attributeHashtable, "");
                    }

                    attributeHashtable.Clear();
                    list_listView_sn = 0;
                    foreach (ListViewItem item in trend.userControl_panel_trendHelp.list_listView_data)
                    {
                        listView_key = "item_" + list_listView_sn.ToString("000");
                        // Each row is stored as Text#Tag#ARGB, with the color's ARGB integer
                        // formatted in fm.cultureInfo. openTrendFile splits this on '#'.
                        listView_value = item.Text + "#" + item.Tag.ToString() + "#" + item.ForeColor.ToArgb().ToString(fm.cultureInfo);
                        attributeHashtable.Add(listView_key, listView_value);
                        list_listView_sn++;
                    }
                    addNodeByXmlNode(xDoc, TrendNode, "list_listView_data", attributeHashtable, "");
                }
                #endregion
            }
            return 0;
        }

        /// <summary>
        /// Writes one WTrend_n element per whole-trend window not flagged redoUndoDeleteFlag. Each
        /// holds the window's place, size, analysis window serial and both temperature arrays as
        /// ';'-separated text. Returns 0.
        /// </summary>
        public int addWTrendFile(List<FormWholeTrend> list_formWTrendList, XmlDocument xDoc, XmlElement pareNode)
        {
            int trendFormSn = 0;
            string trendFormKeySn;
            Hashtable attributeHashtable = new Hashtable();
            foreach (FormWholeTrend trend in list_formWTrendList)
            {
                if (trend.redoUndoDeleteFlag)
                {
                    continue;
                }
                attributeHashtable.Clear();
                trendFormKeySn = "WTrend_" + (++trendFormSn).ToString(CurrentUICulture);
                // As for trend windows, report mode stores the parent container's place and size,
                // matching what openWTrendFile sets back.
                if (trend.fm.IsReport)
                {
                    attributeHashtable.Add("location", pointToString(trend.Parent.Location));
                    attributeHashtable.Add("Width", trend.Parent.Width);
                    attributeHashtable.Add("Height", trend.Parent.Height);
                }
                else
                {
                    attributeHashtable.Add("location", pointToString(trend.Location));
                    attributeHashtable.Add("Width", trend.Width);
                    attributeHashtable.Add("Height", trend.Height);
                }
                attributeHashtable.Add("fAnalysis_formSn", trend.fAnalysis.formSn);
                attributeHashtable.Add("w_maxTemp", floatArrayToString(trend.w_maxTemp));
                attributeHashtable.Add("w_minTemp", floatArrayToString(trend.w_minTemp));
                addNodeByXmlNode(xDoc, pareNode, trendFormKeySn, attributeHashtable, "");
            }
            return 0;
        }
  
        //-------其他函数--------------------------------------------------
        /// <summary>
        /// 添加节点                                 
        /// </summary>
        public XmlElement addNodeByXmlNode(XmlDocument m_xmlDoc, XmlNode root, string chilNode, Hashtable Attributes, string childText)
        {
            // Makes an element with no namespace and gives it childText as a text node, an empty
            // one for "". Each Hashtable entry is set as an attribute through ToString, so a
            // StringBuilder becomes its text and a bool becomes "True" or "False", which
            // Convert.ToBoolean reads back. The element is appended under root and returned so
            // callers can add children to it.
            XmlElement xmle = m_xmlDoc.CreateElement("", chilNode, "");
            XmlText xmlText = m_xmlDoc.CreateTextNode(childText);
            xmle.AppendChild(xmlText);

            foreach (string key in Attributes.Keys)
            {
                xmle.SetAttribute(key, Attributes[key].ToString());
            }
            root.AppendChild(xmle);
            return xmle;
        }

        /// <summary>
        /// point转换string
        /// </summary>
        private StringBuilder pointToString(Point p)
        {
            // Writes "X;Y", the form stringToPoint splits on ';'. For example, Point(120, 45)
            // gives "120;45". A failure shows the exception and writes "0;0".
            StringBuilder str = new StringBuilder();
            try
            {
                str.Append(p.X);
                str.Append(";");
                str.Append(p.Y);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                str.Append("0;0");
            }
            return str;
        }

        private StringBuilder floatArrayToString(float[] f)
        {
            // Joins the values with ';', each formatted in fm.cultureInfo; {1.5, 2} gives "1.5;2"
            // under a culture using '.' for decimals. A null array shows the exception in a
            // message box and gives "0".
            StringBuilder str = new StringBuilder();
            try
            {
                for (int i = 0; i < f.Length; i++)
                {
                    if (0 < str.Length)
                    {
                        str.Append(";");
                    }
                    str.Append(f[i].ToString(fm.cultureInfo));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                str.Append("0");
            }
            return str;
        }

        /// <summary>
        /// string转换point
        /// </summary>
        private Point stringToPoint(string strP)
        {
            // Parses "X;Y" back into a point. Text that does not split into two readable integers
            // leaves the point at (0, 0), and parts after the second are ignored.
            string[] strd = strP.Split(';');
            Point p = new Point();
            try
            {
                p = new Point(Convert.ToInt32(strd[0]), Convert.ToInt32(strd[1]));
            }
            catch (Exception) { }
            return p;
        }

        private float[] stringToFloatArray(string strP)
        {
            // Splits on ';' and makes one float per part, read with the current culture. A part
            // that fails to parse stays 0, so "" gives {0} and "1;x" gives {1, 0}.
            string[] strd = strP.Split(';');
            float[] floatArray = new float[strd.Length];
            for (int i = 0; i < strd.Length; i++)
            {
                try
                {
                    floatArray[i] = Convert.ToSingle(strd[i]);
                }
                catch (Exception)
                {
                }
            }
            return floatArray;
        }

        public int createXML(string fileName, string rootNode, Hashtable hash, string text)
        {
            // An existing file with this name is overwritten.
            XmlTextWriter writer = new XmlTextWriter(fileName, Encoding.UTF8);// 利用projectPath创建一个XmlTextWriter并将编码设置为utf-8      
            writer.WriteStartDocument();//启动编写xml文档。
            writer.WriteStartElement("", rootNode, "");//写根节点
            // Attributes must be written right after WriteStartElement, before any content. Each
            // Hashtable entry becomes a root attribute through ToString, and the document holds
            // only this root element. Returns 0.
            foreach (DictionaryEntry de in hash)
            {
                writer.WriteAttributeString(de.Key.ToString(), de.Value.ToString());
            }
            writer.WriteEndElement();
            writer.WriteEndDocument();
            // Close flushes the writer and releases the file, so the document is complete on disk
            // before the method returns.
            writer.Close();
            return 0;
        }

        /// <summary>
        /// Sets attributes on the first node matched by an XPath. Each Hashtable entry is set
        /// through ToString, replacing any earlier value of the same name. Returns -1 when nothing
        /// matches, otherwise 0.
        /// </summary>
        public int nodeSetAttribValue(XmlDocument xmlDoc, string modifyNode, Hashtable hash)
        {
            XmlNode node;
            node = xmlDoc.SelectSingleNode(modifyNode);
            if (node == null)
            {
                return -1;
            }
            XmlElement element = (XmlElement)node;
            foreach (string key in hash.Keys)
            {
                element.SetAttribute(key, hash[key].ToString());
            }
            return 0;
        }

        public int nodeCreate(XmlDocument xmlDoc, string modifyNode)
        {
            // Adds every missing node along a '/'-separated path, one level at a time. For
            // "a/b/c", "a/b" is looked up first and b is added under a if missing; then "a/b/c" is
            // checked and c added under a/b. The first name must already exist, or childElement
            // fails and -1 is returned. A path with no '/' changes nothing and returns 0.
            if (modifyNode.Contains("/"))
            {
                XmlNode modifyValueNode;
                string searchNode = "";
                string childNode = "";
                string[] parentNode = modifyNode.Split('/');

                for (int i = 0; i < parentNode.Length - 1; i++)
                {
                    searchNode += parentNode[i];
                    childNode = parentNode[i + 1];

                    modifyValueNode = xmlDoc.SelectSingleNode(searchNode + "/" + childNode);
                    //若查找母节点和资料节点，没有找到则建立
                    if (modifyValueNode == null)
                    {
                        if (-1 == childElement(xmlDoc, searchNode, childNode, ""))
                        {
                            return -1;
                        }
                    }
                    // The trailing '/' lets the next name be appended to form the next parent
                    // path.
                    searchNode += "/";
                }
            }
            return 0;
        }

        /// <summary>
        /// 在指定父节点下添加节点
        /// </summary>
        public int childElement(XmlDocument xmlDoc, string rootNode, string childName, string childText)
        {
            // Creates the element and its text first, then appends it under the first node the
            // rootNode XPath selects. When nothing matches, the new element is dropped and -1 is
            // returned. An exception is shown in a message box and also gives -1.
            try
            {
                XmlElement element = xmlDoc.CreateElement("", childName, "");
                XmlText xmlText = xmlDoc.CreateTextNode(childText);
                element.AppendChild(xmlText);
                XmlNode pNode = xmlDoc.SelectSingleNode(rootNode);
                if (pNode == null)
                {
                    return -1;
                }
                pNode.AppendChild(element);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Sets the text of the node at a '/'-separated path. If the node exists, its InnerText is
        /// replaced with val, which also removes any child nodes. Otherwise missing nodes are added
        /// along the path as in nodeCreate, with val placed only in the last one. A path with no
        /// '/' changes nothing; -1 means a node could not be added.
        /// </summary>
        public int nodeCheck(XmlDocument xmlDoc, string modifyNode, string val)
        {
            if (modifyNode.Contains("/"))
            {
                XmlNode modifyValueNode;
                modifyValueNode = xmlDoc.SelectSingleNode(modifyNode);
                //若查找母节点和资料节点，没有找到则建立
                if (modifyValueNode == null)
                {
                    XmlNode node;
                    string searchNode = "";
                    string childNode = "";
                    string[] parentNode = modifyNode.Split('/');

                    for (int i = 0; i < parentNode.Length - 1; i++)
                    {
                        searchNode += parentNode[i];
                        childNode = parentNode[i + 1];

                        node = xmlDoc.SelectSingleNode(searchNode + "/" + childNode);
                        //父节点与子节点都不存在
                        if (node == null)
                        {
                            // i + 1 == parentNode.Length - 1 marks the last name. For "a/b/c" that
                            // is i = 1, where c is added with val, while b at i = 0 is added
                            // empty.
                            if (i + 1 != parentNode.Length - 1)
                            {
                                if (-1 == childElement(xmlDoc, searchNode, childNode, ""))
                                {
                                    return -1;
                                }
                            }
                            //给子节点赋值
                            else if (-1 == childElement(xmlDoc, searchNode, childNode, val))
                            {
                                return -1;
                            }
                        }
                        searchNode += "/";
                    }
                }
                //若有数值则存储数据
                else
                {
                    modifyValueNode.InnerText = val;
                }
            }
            return 0;
        }
        #endregion
        #region IRW dic management
        /// <summary>
        /// Builds the folder for a file's related files beside it, named after the file without its
        /// extension.
        /// </summary>
        public string getRelatingFileDic(string Dic, string IRTFileFullPath, bool creatDicFlag, short templeteType)
        {
            string fileDic = "";
            // templeteType 0 gives "<Dic>\\<name>_IRT" and 1 gives "<Dic>\\<name>_IRW". For
            // example, Dic "d" and file "d\\rep.irt" with type 1 give "d\\rep_IRW". Any other type
            // leaves fileDic as "" before FormatPath.
            switch(templeteType)
            {
                case 0: fileDic = Dic + @"\" + Path.GetFileNameWithoutExtension(IRTFileFullPath) + "_IRT"; break;
                case 1: fileDic = Dic + @"\" + Path.GetFileNameWithoutExtension(IRTFileFullPath) + "_IRW"; break;
            }

            fileDic = fm.aFunction.FormatPath(fileDic, true);
            // With creatDicFlag, an existing folder is deleted with its contents and then created
            // again, so it starts empty.
            if (creatDicFlag)
            {
                if (Directory.Exists(fileDic))
                {
                    fm.aFunction.DeleteDirectory(fileDic);
                }
                Directory.CreateDirectory(fileDic);
            }
            return fileDic;
        }

        public string copyFileToRelatingDic(string fileName)
        {
            // The file is copied into relatingTempFileDic, but the returned path is the one with
            // the same name under relatingFileDic, not the temp copy's. Returns null after an
            // error is shown.
            string destFileName = getDestFileName(fm.dfm.relatingTempFileDic, fileName);
            try
            {
                // An existing target is first set to Normal attributes so that a read-only copy
                // can be deleted.
                if (File.Exists(destFileName))
                {
                    File.SetAttributes(destFileName, FileAttributes.Normal);
                    File.Delete(destFileName);
                }
                File.Copy(fileName, destFileName, true);
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
                return null;
            }
            return getDestFileName(fm.dfm.relatingFileDic, fileName);
        }

        public string getDestFileName(string fileDic, string fileName)
        {
            string destFileName = "";
            // Keeps only the file name and places it in fileDic. For example, "x\\a.sat" with
            // fileDic "t" gives "t\\a.sat" before FormatPath.
            destFileName = fileDic + @"\" + Path.GetFileName(fileName);
            destFileName = fm.aFunction.FormatPath(destFileName, true);
            return destFileName;
        }

        //移动文件
        public string moveRelatingFile(string IRTFileFullPath, string relatingTempFilePath, short templeteType)
        {
            // The target folder is built beside the IRT file with the naming rule of
            // getRelatingFileDic, but it is neither cleared nor created here. The temp folder's
            // contents are copied into it, and only then is the temp folder deleted. The IRT path
            // is returned unchanged.
            string fileDic = getRelatingFileDic(Path.GetDirectoryName(IRTFileFullPath), IRTFileFullPath, false, templeteType);
            fm.proFunction.CopyDirectory(relatingTempFilePath, fileDic);
            fm.aFunction.DeleteDirectory(relatingTempFilePath);
            return IRTFileFullPath;
        }

        #endregion

        #region 模板数据

        /// <summary>
        /// Stores the window's place, size and drawn shapes in its channel data, and with flagFileData
        /// the bytes of its file too, so that a copy of the data can open the image again.
        /// </summary>
        public void saveIRData(FormAnalysis fAnalysis, bool flagFileData)
        {
            UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            DataChannel dcl = UC_IR_subwin.dcl;
            dcl.chartInfoDic = UC_IR_subwin.dg.chartInfoDic;
            // Report mode takes the location of the sub-window's controlParent, since windows
            // there sit inside a container; otherwise the window's own location is used. The
            // stored size is the sub-window's, not the form's.
            dcl.dclConfig.location = fm.dfm.m_systemMode == SystemMode.Report ? fAnalysis.UC_C_subwin.controlParent.Location : fAnalysis.Location;
            dcl.imageSize.size_real = UC_IR_subwin.Size;
            // The file bytes are read at most once: a streamFile already held is kept, and with
            // flagFileData false no read happens.
            if (flagFileData && dcl.streamFile == null)
            {
                dcl.streamFile = fm.fileIoOperate.readFileData(dcl.fileFullName);
            }
        }

        /// <summary>
        /// Stores the visible-light window's place and size in its data, and with flagFileData the
        /// bytes of its file too.
        /// </summary>
        public void saveVisualImageData(FormVisualImage fVisualImage, bool flagFileData)
        {
            UserControls.UserC_Channel.UserC_CCD_SubWin UC_CCD_subwin = fVisualImage.UC_C_subwin.UC_CCD_subwin;
            DataVisualChannel dvcl = UC_CCD_subwin.dvcl;
            // As for infrared windows, report mode takes the container's location. Both size and
            // size_real get the sub-window's size, and the file is read only while streamFile is
            // still null.
            dvcl.location = fm.dfm.m_systemMode == SystemMode.Report ? fVisualImage.UC_C_subwin.controlParent.Location : fVisualImage.Location;
            dvcl.size = UC_CCD_subwin.Size;
            dvcl.imageSize.size_real = UC_CCD_subwin.Size;
            if (flagFileData && dvcl.streamFile == null)
            {
                dvcl.streamFile = fm.fileIoOperate.readFileData(dvcl.filefullPath_CCD);
            }
        }

        /// <summary>
        /// Stores the trend window's place and size in its data.
        /// </summary>
        public void saveTrendData(FormTrend fTrend)
        {
            DataFormTrend dataTrend = fTrend.UC_C_trend.dataTrend;
            // Report mode takes the container's location. The size is the trend control's, not the
            // form's.
            dataTrend.location = fm.dfm.m_systemMode == SystemMode.Report ? fTrend.UC_C_trend.controlParent.Location : fTrend.Location;
            dataTrend.size = fTrend.UC_C_trend.Size;
        }

        /// <summary>
        /// Stores the table's place, size, rows and columns in its data, and each pair of name and
        /// value columns as a column group with its widths, row heights and cells, as
        /// CreateGridView.creatFreeDataGridViewV1 builds the table again from them.
        /// </summary>
        public void initFreeDataConfig(Report.Component.Com_ReportDataGridView gridView)
        {
            Report.Data.DataTemplateGridViewConfig config = gridView.dataGridView.gridViewConfig;
            config.location = gridView.UC_Drag_Drop_obj.Location;
            config.size = gridView.Size;
            config.rowCount = gridView.RowCount;
            config.columnCount = gridView.ColumnCount;
            // Columns are paired as name and value, so the group count is ColumnCount / 2 rounded
            // down; 5 columns give 2 groups and the fifth column is not stored. Group g uses
            // columns 2g and 2g + 1, so group 1 takes columns 2 and 3.
            config.columnGroupCount = gridView.ColumnCount / 2;
            // Each call builds a new group array, replacing any earlier one.
            config.colunmGroup = new ColunmGroup[config.columnGroupCount];
            for (int groupIndex = 0; groupIndex < config.columnGroupCount; groupIndex++)
            {
                config.colunmGroup[groupIndex].columnName.colWidth = gridView.Columns[groupIndex * 2].Width;
                config.colunmGroup[groupIndex].columnValue.colWidth = gridView.Columns[groupIndex * 2 + 1].Width;
                RowParameter[] rowPara = config.colunmGroup[groupIndex].rowCellGroup.rowPara;
                for (int rowIndex = 0; rowIndex < config.rowCount; rowIndex++)
                {
                    rowPara[rowIndex].rowHeight = gridView.Rows[rowIndex].Height;
                    // Convert.ToString turns a null cell value into "". Only value cells keep
                    // their Tag; name cells keep just their text.
                    rowPara[rowIndex].cellName.value = Convert.ToString(gridView[groupIndex * 2, rowIndex].Value);
                    rowPara[rowIndex].cellValue.value = Convert.ToString(gridView[groupIndex * 2 + 1, rowIndex].Value);
                    rowPara[rowIndex].cellValue.tag = gridView[groupIndex * 2 + 1, rowIndex].Tag;
                }
            }
        }

        /// <summary>
        /// Stores the text box's place, size, font and text in its data.
        /// </summary>
        public void initTextBoxDataConfig(Report.Component.ExRichTextBox textBox)
        {
            Report.Data.DataRichTextBoxConfig config = textBox.dataTextBoxConfig;
            config.location = textBox.UC_Drag_Drop_obj.Location;
            config.size = textBox.Size;
            config.font = textBox.Font;
            // Both the RTF and the plain text are kept, along with the control's font.
            config.rtf = textBox.Rtf;
            config.content = textBox.Text;
        }

        /// <summary>
        /// The data of every page of a template: each image with its file, trend, table, text box
        /// and arrow, keyed as the report copy keys them; irCount counts the infrared images.
        /// </summary>
        public DataFormMainConfig getTemplateData(Report.UserControls.UserC_TempLate UC_template)
        {
            // Pages are taken in the order of list_ReportPanel, and templatePageData[i] belongs to
            // panel i.
            List<Report.Component.Com_ReportPanel> panels = UC_template.dataTemplate.manageObjList.list_ReportPanel;
            DataFormMainConfig dfmConfig = new DataFormMainConfig();
            dfmConfig.pageCount = panels.Count;
            // Setting the pages gives each one its empty dictionaries.
            dfmConfig.templatePageData = new TemplatePageData[panels.Count];
            for (int i = 0; i < panels.Count; i++)
            {
                Report.Data.DataTemplatePage.ManageObjectList objects = panels[i].dataTemplatePage.manageObjList;
                TemplatePageData page = dfmConfig.templatePageData[i];
                // Each object's data is first refreshed from its control and only then passed
                // through CopyTo into the page, so what is stored carries the current place and
                // size. Images are refreshed with their file bytes (flag true). Entries are set by
                // indexer, so two objects with one serial leave only the later one.
                foreach (FormAnalysis fAnalysis in objects.list_fAnalysis)
                {
                    saveIRData(fAnalysis, true);
                    DataChannel dcl = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl;
                    page.dic_templateIrData[dcl.formSn] = dcl.CopyTo();
                }
                foreach (FormVisualImage fVisualImage in objects.list_fVisualImage)
                {
                    saveVisualImageData(fVisualImage, true);
                    DataVisualChannel dvcl = fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl;
                    page.dic_templateCCDData[dvcl.formCCDSn] = dvcl.CopyTo();
                }
                foreach (FormTrend fTrend in objects.list_fTrend)
                {
                    saveTrendData(fTrend);
                    page.dic_templateTrendData[fTrend.UC_C_trend.dataTrend.formSn] = fTrend.UC_C_trend.dataTrend.CopyData();
                }
                foreach (Report.Component.Com_ReportDataGridView gridView in objects.list_gridView)
                {
                    initFreeDataConfig(gridView);
                    page.dic_templateGridViewData[gridView.dataGridView.gridSn] = gridView.dataGridView.CopyData();
                }
                foreach (Report.Component.ExRichTextBox textBox in objects.list_TextBox)
                {
                    initTextBoxDataConfig(textBox);
                    page.dic_templateTextBoxData[textBox.dataTextBoxConfig.sn] = textBox.dataTextBoxConfig.CopyTo();
                }
                // Arrow keys are "0", "1" and so on, counted per page. An arrow with no data is
                // skipped without using a number, and each arrow's control location is written
                // into its data before copying.
                int arrowIndex = 0;
                foreach (UserControls.UserC_Drag_Drop_Object arrow in objects.list_arrowLine)
                {
                    DataArrowLine dataArrowLine = arrow.dataVercotrUC.dataArrowLine;
                    if (dataArrowLine == null) continue;
                    dataArrowLine.location = arrow.Location;
                    page.dic_templateArrowlineData[(arrowIndex++).ToString()] = dataArrowLine.CopyTo();
                }
                // irCount is summed over all pages from the counts of their infrared window lists.
                dfmConfig.irCount += objects.list_fAnalysis.Count;
            }
            return dfmConfig;
        }

        /// <summary>
        /// Writes the template as an .irtx file in the V3 form (OperateFile), with a picture of
        /// its first page for the template lists. The V3 form is binary, so encoding is not used.
        /// </summary>
        public void SaveAsXml(Report.UserControls.UserC_TempLate UC_template, string fileFullPath, Encoding encoding)
        {
            DataFormMainConfig dfmConfig = getTemplateData(UC_template);
            // The template object is copied in alongside the page data, and the file is marked
            // with type IRTX and version V3.
            dfmConfig.dataTemplate = UC_template.dataTemplate.CopyTo() as Report.Data.DataTemplate;
            dfmConfig.FileTypeName = FileType.IRTX.ToString();
            dfmConfig.formatVersion = TemplateVersion.V3.ToString();

            List<string> pictures = new List<string>();
            List<Report.Component.Com_ReportPanel> panels = UC_template.dataTemplate.manageObjList.list_ReportPanel;
            // A picture is made only when a first page exists with positive width and height;
            // otherwise an empty picture list is passed to saveTemplateV3.
            if (panels.Count > 0 && panels[0].Width > 0 && panels[0].Height > 0)
            {
                // The picture goes into the temp folder, named after the template file, so
                // "report.irtx" gives "report.png". It is deleted once saveTemplateV3 has
                // returned.
                string picture = Path.Combine(fm.fileIoOperate.checkTempDir(), Path.GetFileNameWithoutExtension(fileFullPath) + ".png");
                // The bitmap is disposed right after it is saved to disk; only its path is passed
                // on.
                using (Bitmap bitmap = new Bitmap(panels[0].Width, panels[0].Height))
                {
                    panels[0].DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                    bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
                }
                pictures.Add(picture);
            }
            new OperateFile().saveTemplateV3(fileFullPath, pictures.ToArray(), dfmConfig);
            foreach (string picture in pictures)
            {
                File.Delete(picture);
            }
        }

        /// <summary>
        /// Whether the file is a V3 template: its last block is the end flag OperateFile writes.
        /// </summary>
        public bool isV3Template(string templatePath)
        {
            if (!File.Exists(templatePath))
            {
                return false;
            }
            OperateFile operateFile = new OperateFile();
            // The end flag's size is found by serializing an empty FILE_END_FLAG, so the last that
            // many bytes of a V3 file are expected to hold one.
            int flagSize = operateFile.serializeEndFileFlag(new FILE_END_FLAG()).Length;
            byte[] bytes = new byte[flagSize];
            try
            {
                using (FileStream fs = new FileStream(templatePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // A file shorter than the flag cannot end with it.
                    if (fs.Length < flagSize)
                    {
                        return false;
                    }
                    fs.Seek(-flagSize, SeekOrigin.End);
                    fs.Read(bytes, 0, flagSize);
                }
                object lastBlock = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter() { Binder = new TemplateFileBinder() }.Deserialize(new MemoryStream(bytes));
                // Returns true only when those bytes read back as a FILE_END_FLAG whose dwEndFlag
                // equals IRT_END_FLAG. A missing file, a short file or any read failure gives
                // false.
                return lastBlock is FILE_END_FLAG && ((FILE_END_FLAG)lastBlock).dwEndFlag == (int)operateFile.IRT_END_FLAG;
            }
            catch (Exception)
            {
                // Any other file does not end in a readable end flag.
                return false;
            }
        }

        /// <summary>
        /// The picture stored with a V3 template, or null when it holds none.
        /// </summary>
        public Bitmap getTemplateV3Image(string templatePath)
        {
            Bitmap[] images = new OperateFile().getTemplateV3Image(templatePath);
            // Only the first picture is returned; a null or empty result gives null.
            return images == null || images.Length == 0 ? null : images[0];
        }

        /// <summary>
        /// The template data stored in a V3 template.
        /// </summary>
        public DataFormMainConfig getTemplateV3Template(string templatePath)
        {
            return new OperateFile().getTemplateV3Template(templatePath);
        }

        /// <summary>
        /// Copies the XML part of a template file (after its header) into the temp folder and
        /// returns that copy's path, null when the file cannot be read.
        /// </summary>
        public string decomposeFile2Template(string templatePath)
        {
            return fm.xmlOperateV1.decomposeFile2IRT(templatePath);
        }

        /// <summary>
        /// Deletes a template's temp folder with the files written into it; "" means the current
        /// template's folder.
        /// </summary>
        public void clearTempFolder(string folder)
        {
            // A null folder is treated the same as "".
            if (string.IsNullOrEmpty(folder))
            {
                folder = fm.dfm.filePathSystem.templateFolderSingle;
            }
            try
            {
                fm.fileIoOperate.DeleteDirectory(folder);
            }
            catch (Exception ex)
            {
                // A file still open elsewhere stays; the folder is written over next time.
                FileIOOperate.WriteLog(ex.ToString(), folder);
            }
        }

        /// <summary>
        /// Creates the temp folder a template's files are written into.
        /// </summary>
        public void creatTempFolder(string folder)
        {
            // Directory.CreateDirectory also creates any missing parent folders and does nothing
            // when the folder already exists.
            Directory.CreateDirectory(folder);
        }

        #endregion
    }
}
