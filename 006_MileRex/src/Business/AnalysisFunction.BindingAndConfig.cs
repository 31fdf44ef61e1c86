/*
 * Links analysis windows to the UI controls, the native LanlaBex layer, config storage and the
 * temp folder. Pickers are filled from a window's chartInfoDic through creatItem, and each item
 * pairs a display name with a chart key, where "-1" stands for the whole image. During playback,
 * timer_getCount keeps calling setTrackBarValue, which reads the current frame from LanlaBex and
 * mirrors it into the track bar and the status bar. changeIRFile swaps a window's source file,
 * reloads its parameters and redraws it, then passes the change on through upDataFormTrend and
 * upDateReprotData. Config access follows the order open, modify or read, then save on a
 * ConfigOperation.
 */
namespace MileRex.Business;

using global::MileRex.Analysis;
using global::MileRex.Component;
using global::MileRex.Data;
using global::MileRex.DataAccess;
using global::MileRex.FrameWork;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public partial class AnalysisFunction
{
    /// <summary>
    /// Marks a region over the whole image under key "-1" and writes the window's description in
    /// red near its bottom edge. For a 320x240 image the region runs from 0,0 to 319,239 and the
    /// text sits at x 0, y 223.
    /// </summary>
    public void showChDescritpion(FormAnalysis fAnalysis)
    {
        AnalysisChartPara.AnalysisPara para = default;
        para.sn = -1;
        para.chart_id = 4;
        para.x1 = 0;
        para.y1 = 0;
        para.x2 = (short)(fAnalysis.dcl.imageWidth - 1);
        para.y2 = (short)(fAnalysis.dcl.imageHeight - 1);
        // One byte per pixel, so a 320x240 image needs 76800 bytes.
        byte[] markBitmap = new byte[fAnalysis.dcl.imageWidth * fAnalysis.dcl.imageHeight];
        LanlaBex.SetGraphMapStrRegionTempFlag(fAnalysis.formIndex, ref para, markBitmap, "-1", false, false, false, false);
        LanlaBex.SetGraphMapStrInfo(fAnalysis.formIndex, "-1", fAnalysis.dcl.description, 0, fAnalysis.dcl.imageHeight - 17);
        LanlaBex.SetGraphMapStrInfoColor(fAnalysis.formIndex, "-1", Color.Red.R, Color.Red.G, Color.Red.B);
    }

    /// <summary>
    /// Does something only when a window is given and the current-IR radio button is checked. All
    /// four list views are cleared first so that the rows added next do not stack on old ones.
    /// </summary>
    public void showCurFormAnalysisDataTest(FormMain fm, FormAnalysis fAnalysis)
    {
        if (fAnalysis != null && fm.radioBtn_curIR.Checked)
        {
            fm.analysisDataShow.listView_IR.Items.Clear();
            fm.analysisDataShow.listView_Point.Items.Clear();
            fm.analysisDataShow.listView_Line.Items.Clear();
            fm.analysisDataShow.listView_Area.Items.Clear();
            addListView_Chart_ItemsTest(false, 0, fAnalysis, "", -1);
            // The chart counter restarts at zero before addChartInfoDataToListViewTest adds the
            // chart rows.
            chartCountIR = 0;
            addChartInfoDataToListViewTest(fAnalysis);
        }
    }

    /// <summary>
    /// The localized whole-image entry with key "-1" is always added first. The standard edition
    /// stops after it. Other editions then add every chart of the IR sub-window whose ccdDataFlag
    /// is clear, labelled by its LayerName.
    /// </summary>
    public void dataBindComBox(FormAnalysis fAnalysis, ComboBox comboBox, bool arearOnly)
    {
        ChartInfo value = null;
        DataSql dataSql = ds;
        string name = "wholeimg";
        string name2 = dataSql.sysytemsurpluslang(name, fm.dfm.systemLanguage);
        comboBox.Items.Add(creatItem(name2, "-1"));
        if (fm.proFunction.isStandardEdition())
        {
            return;
        }
        foreach (string key in fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Keys)
        {
            value = fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[key];
            // With arearOnly set, charts named "L", "Cur" or "P" are also skipped. For example, a
            // "P" chart is listed when arearOnly is false and left out when it is true.
            if (!value.ccdDataFlag && (!arearOnly || (!(value.chart_name == "L") && !(value.chart_name == "Cur") && !(value.chart_name == "P"))))
            {
                name2 = value.chartParam.LayerName;
                comboBox.Items.Add(creatItem(name2, key));
            }
        }
    }

    /// <summary>
    /// Unlike the overload above, this one adds no whole-image entry, so the standard edition gets
    /// an empty list. It lists only charts whose chart_id is 2, 3, 4 or 5, labelled chart_name
    /// followed by chart_no; for example "L" and 2 give "L2".
    /// </summary>
    public void dataBindComBox(FormAnalysis fAnalysis, ComboBox comboBox)
    {
        ChartInfo value = null;
        DataSql dataSql = ds;
        string name = "wholeimg";
        string name2 = dataSql.sysytemsurpluslang(name, fm.dfm.systemLanguage);
        if (fm.proFunction.isStandardEdition())
        {
            return;
        }
        foreach (string key in fAnalysis.dg.chartInfoDic.Keys)
        {
            value = fAnalysis.dg.chartInfoDic[key];
            switch (value.chart_id)
            {
                case (Graphic)5:
                case (Graphic)4:
                case (Graphic)3:
                case (Graphic)2:
                    name2 = value.chart_name + value.chart_no;
                    comboBox.Items.Add(creatItem(name2, key));
                    break;
            }
        }
    }

    /// <summary>
    /// Reads the window's own chart dictionary and has no edition check. After the whole-image
    /// entry it lists every chart whose ccdDataFlag is clear, named chart_name plus chart_no.
    /// </summary>
    public void dataBindParameterComBox(FormAnalysis fAnalysis, ComboBox comboBox, bool arearOnly)
    {
        ChartInfo value = null;
        DataSql dataSql = ds;
        string name = "wholeimg";
        string name2 = dataSql.sysytemsurpluslang(name, fm.dfm.systemLanguage);
        comboBox.Items.Add(creatItem(name2, "-1"));
        foreach (string key in fAnalysis.dg.chartInfoDic.Keys)
        {
            value = fAnalysis.dg.chartInfoDic[key];
            if (!value.ccdDataFlag)
            {
                name2 = value.chart_name + value.chart_no;
                comboBox.Items.Add(creatItem(name2, key));
            }
        }
    }

    /// <summary>
    /// Builds the list item used by every picker in this class: a display name plus the chart key
    /// that the selection maps back to.
    /// </summary>
    public ListItem creatItem(string name, string chartSn)
    {
        return new ListItem
        {
            _name = name,
            _sn = chartSn
        };
    }

    /// <summary>
    /// Lists windows from the report panel when in report mode, otherwise from the main list of
    /// open forms. A window qualifies only if it has no overlay, is not flagged by undo/redo
    /// deletion, has playMode 2, and holds at most one frame. Each item is named by its file name,
    /// has an empty key, and carries the window itself in _fAnalysis.
    /// </summary>
    public void dataBindComBox(FormMain fm, ComboBox comboBox)
    {
        ListItem listItem = null;
        System.Collections.Generic.List<FormAnalysis> list = (fm.IsReport ? fm.fReport.reportPanel.list_FormAnalysisList : fm.dfm.formsList);
        foreach (FormAnalysis item in list)
        {
            if (!checkOverLayState(item) && item.dcl.playMode != 6 && !item.redoUndoDeleteFlag && item.dcl.playMode == 2 && item.ca.m_adCount <= 1)
            {
                listItem = creatItem(item.dcl.fileName, "");
                listItem._fAnalysis = item;
                comboBox.Items.Add(listItem);
            }
        }
    }

    /// <summary>
    /// A window counts as overlaid whenever it has an fCCDPlay window attached.
    /// </summary>
    public bool checkOverLayState(FormAnalysis fAnalysis)
    {
        if (fAnalysis.fCCDPlay != null)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// On activation the 100 ms polling timer starts only for windows with more than one frame. On
    /// deactivation it is stopped whatever the frame count.
    /// </summary>
    public void opreatTimerState(FormAnalysis fAnalysis, bool activedFlag)
    {
        if (activedFlag)
        {
            if (fAnalysis.ca.m_adCount > 1)
            {
                fAnalysis.timer_getCount.Enabled = true;
                fAnalysis.timer_getCount.Interval = 100;
            }
        }
        else
        {
            fAnalysis.timer_getCount.Enabled = false;
        }
    }

    /// <summary>
    /// Returns the frame the native player is showing. The timer is stopped when the caller asks
    /// for it, or when repeatFlag is set and playback has reached the track bar's Maximum. A result
    /// of -1 is passed back as it is, and 0 is reported as 1; in both cases the UI is left alone.
    /// Otherwise, for 50 frames at frame 12, the active window's status panel reads "50 - 12" and
    /// the track bar moves to 12.
    /// </summary>
    public int setTrackBarValue(FormAnalysis fAnalysis, bool whetherSet)
    {
        if (whetherSet)
        {
            fAnalysis.timer_getCount.Enabled = false;
        }
        int irNowPlayAdNo = LanlaBex.GetIrNowPlayAdNo(fAnalysis.formIndex);
        if (irNowPlayAdNo == fAnalysis.trackBar_playState.Maximum && fAnalysis.repeatFlag)
        {
            fAnalysis.timer_getCount.Enabled = false;
        }
        if (-1 == irNowPlayAdNo)
        {
            return irNowPlayAdNo;
        }
        if (irNowPlayAdNo == 0)
        {
            return 1;
        }
        if (fAnalysis.dcl.formActived)
        {
            fm.statusBar_clew.Panels[2].Text = fAnalysis.ca.m_adCount + " - " + irNowPlayAdNo;
        }
        // Setting TrackBar.Value outside Minimum..Maximum throws, so frames outside that range
        // leave the bar where it is.
        if (irNowPlayAdNo >= fAnalysis.trackBar_playState.Minimum && irNowPlayAdNo <= fAnalysis.trackBar_playState.Maximum)
        {
            fAnalysis.trackBar_playState.Value = irNowPlayAdNo;
        }
        return irNowPlayAdNo;
    }

    /// <summary>
    /// Walks recordTimeDT in row order and takes the first row whose Time lies more than 1 ms after
    /// curDateTime, storing its time and Cycle. With the current time at 10:00 and rows at 09:59
    /// and 10:05, the 10:05 row is chosen. If no row qualifies, nextRecordTime and nextRecordCycle
    /// keep their old values.
    /// </summary>
    public void getNextRecordTime(FormAnalysis fAnalysis, DateTime curDateTime)
    {
        for (int i = 0; i < fAnalysis.dcl.recordTimeDT.Rows.Count; i++)
        {
            string value = fAnalysis.dcl.recordTimeDT.Rows[i]["Time"].ToString();
            // Convert.ToInt32 and Convert.ToDateTime throw on text they cannot parse, which ends
            // the scan with an exception.
            int cycle = Convert.ToInt32(fAnalysis.dcl.recordTimeDT.Rows[i]["Cycle"].ToString());
            DateTime dateTime = Convert.ToDateTime(value);
            int timeSpan = getTimeSpan(curDateTime, dateTime);
            if (timeSpan > 1)
            {
                fAnalysis.dcl.nextRecordTime = dateTime;
                fAnalysis.dcl.nextRecordCycle = cycle;
                break;
            }
        }
    }

    /// <summary>
    /// Milliseconds from curDateTime to nextRecordTime, positive when the second is later.
    /// Convert.ToInt32 rounds, and it throws OverflowException for gaps beyond int.MaxValue ms,
    /// about 24.8 days.
    /// </summary>
    public int getTimeSpan(DateTime curDateTime, DateTime nextRecordTime)
    {
        return Convert.ToInt32((nextRecordTime - curDateTime).TotalMilliseconds);
    }

    public void EnableDrawChart(bool overLayFlag)
    {
        if (overLayFlag)
        {
            fm.toolStrip_shortCut_toolChart.Enabled = true;
        }
        else
        {
            fm.toolStrip_shortCut_toolChart.Enabled = false;
        }
    }

    public void creatTempDir()
    {
        checkTempDir();
    }

    /// <summary>
    /// Returns the stored temp folder when it exists. Otherwise it rebuilds the path as the roaming
    /// AppData folder plus "\TempWelroTec\", creates it, marks it hidden and saves the new path
    /// back into dfm. FormatPath hands the path back unchanged.
    /// </summary>
    public string checkTempDir()
    {
        string systemTempDir = fm.dfm.systemTempDir;
        if (!Directory.Exists(fm.dfm.systemTempDir))
        {
            string tempCurPath = getTempCurPath();
            fm.dfm.systemTempDir = tempCurPath + "\\TempWelroTec\\";
            fm.dfm.systemTempDir = FormatPath(fm.dfm.systemTempDir, cuteLast: true);
            Directory.CreateDirectory(fm.dfm.systemTempDir);
            File.SetAttributes(fm.dfm.systemTempDir, FileAttributes.Hidden);
            return fm.dfm.systemTempDir;
        }
        return systemTempDir;
    }

    /// <summary>
    /// Resets attributes only on files directly inside the folder before deleting them, so
    /// read-only files there do not block deletion. Subfolders and their contents are left to the
    /// recursive Directory.Delete.
    /// </summary>
    public void DeleteDirectory(string directory)
    {
        DirectoryInfo directoryInfo = new(directory);
        FileSystemInfo[] fileSystemInfos = directoryInfo.GetFileSystemInfos();
        foreach (FileSystemInfo fileSystemInfo in fileSystemInfos)
        {
            if (fileSystemInfo is FileInfo fileInfo)
            {
                File.SetAttributes(fileInfo.FullName, FileAttributes.Normal);
                File.Delete(fileInfo.FullName);
            }
        }
        Directory.Delete(directory, recursive: true);
    }

    /// <summary>
    /// The root of the drive that holds the system directory, for example "C:\".
    /// </summary>
    public string getSystemCurPath()
    {
        return Path.GetPathRoot(Environment.SystemDirectory);
    }

    public string getTempCurPath()
    {
        return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
    }

    public string FormatPath(string strPath, bool cuteLast)
    {
        return strPath;
    }

    /// <summary>
    /// Any exception from the recursive delete, such as a locked file, is swallowed, so the caller
    /// carries on with the folder partly or fully left in place.
    /// </summary>
    public void delteTempFile()
    {
        string systemTempDir = fm.dfm.systemTempDir;
        if (Directory.Exists(systemTempDir))
        {
            try
            {
                Directory.Delete(systemTempDir, recursive: true);
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Machine type 5 opens FormMonitor as an MDI child of the main form. Before that, if an IP
    /// address is set, it stores that address under "LastIP" and maps a key made of the address
    /// between an "IP" prefix and suffix to the data-load path. Every other machine type starts
    /// real-time play with mode 3.
    /// </summary>
    public void selectMonitor()
    {
        switch (dfm.machineType)
        {
            case 0u:
            case 4u:
                realTimePlay(fm, 3u);
                break;
            case 5u:
                if ("" != fm.dfm.ip_address)
                {
                    System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                    hashtable.Add("IP" + fm.dfm.ip_address + "IP", fm.dfm.dataLoadBinPath);
                    hashtable.Add("LastIP", fm.dfm.ip_address);
                    // The config must be opened before configModify and saved afterwards, or the
                    // change is not written.
                    ConfigOperation configOp = fm.aFunction.getConfigOp();
                    configOp.open();
                    configOp.configModify("MileRex/Comm/ipInfor", hashtable, false);
                    configOp.save();
                }
                fm.fMonitor = new FormMonitor(fm)
                {
                    MdiParent = fm
                };
                fm.fMonitor.Show();
                break;
            default:
                realTimePlay(fm, 3u);
                break;
        }
    }

    /// <summary>
    /// Shown modally, so the caller waits until the dialog closes.
    /// </summary>
    public void setNetConnect()
    {
        FormInternetConnect formInternetConnect = new(fm);
        formInternetConnect.ShowDialog();
    }

    /// <summary>
    /// Needs fCCDPlay to be non-null, since it is dereferenced at once; checkOverLayState tells
    /// callers whether it is. Only the first chart of the overlay window is taken: it is flagged
    /// deleted and removed by its sn from both windows. The overlay is then redrawn and both
    /// selections are reset to "-1". If the overlay has no charts, Remove is called with an empty
    /// key.
    /// </summary>
    public void cancleOverLay(FormAnalysis fAnalysis)
    {
        string key = "";
        foreach (ChartInfo value in fAnalysis.fCCDPlay.dg.chartInfoDic.Values)
        {
            key = value.sn;
            value.deleted_flag = true;
            break;
        }
        fAnalysis.dg.chartInfoDic.Remove(key);
        fAnalysis.fCCDPlay.dg.chartInfoDic.Remove(key);
        fAnalysis.fCCDPlay.dwg.getPointsCCD(fAnalysis.fCCDPlay.dg, false, false, key);
        fAnalysis.fCCDPlay.UC_subWin.panel_subwin.Refresh();
        fAnalysis.dg.selectedSn = "-1";
        fAnalysis.fCCDPlay.dg.selectedSn = "-1";
    }

    /// <summary>
    /// Types 0 and 2 pass fixed 320x240 dimensions, type 6 passes the window's own image size, and
    /// any other machine type sets no borders.
    /// </summary>
    public void setPanelBlackBorder(FormAnalysis fAnalysis)
    {
        switch (fAnalysis.fm.dfm.machineType)
        {
            case 0u:
                LanlaBex.SetBlackBorders(fAnalysis.formIndex, 4, 0, 0, 11, 320, 240);
                break;
            case 2u:
                LanlaBex.SetBlackBorders(fAnalysis.formIndex, 6, 0, 2, 4, 320, 240);
                break;
            case 6u:
                LanlaBex.SetBlackBorders(fAnalysis.formIndex, 0, 14, 0, 26, fAnalysis.dcl.imageWidth, fAnalysis.dcl.imageHeight);
                break;
        }
    }

    /// <summary>
    /// Starts MediaPlayer.exe from the folder of the running executable. Returns -1 after a message
    /// when the file is missing. If starting it throws, a warning is shown, but 0 is still
    /// returned.
    /// </summary>
    public int mediaOpen()
    {
        string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\MediaPlayer.exe";
        if (!File.Exists(path))
        {
            string notFoundKey = "mediaPlayernotfound";
            string captionKey = "info";
            MessageBox.Show(ds.MessageLanguage(notFoundKey, fm.dfm.systemLanguage), ds.MessageLanguage(captionKey, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return -1;
        }
        try
        {
            Process process = new();
            process.StartInfo.FileName = path;
            process.Start();
        }
        catch
        {
            string errorKey = "mediaPlayererr";
            string errorCaptionKey = "warning";
            MessageBox.Show(ds.MessageLanguage(errorKey, fm.dfm.systemLanguage), ds.MessageLanguage(errorCaptionKey, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        return 0;
    }

    /// <summary>
    /// Works like mediaOpen, but for ChangeClientIP.exe: -1 when the file is missing, otherwise 0
    /// even if the launch fails.
    /// </summary>
    public int changeSerIP()
    {
        string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\ChangeClientIP.exe";
        if (!File.Exists(path))
        {
            string notFoundKey = "clinetIPnotfound";
            string captionKey = "info";
            MessageBox.Show(ds.MessageLanguage(notFoundKey, fm.dfm.systemLanguage), ds.MessageLanguage(captionKey, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return -1;
        }
        try
        {
            Process process = new();
            process.StartInfo.FileName = path;
            process.Start();
        }
        catch
        {
            string errorKey = "clientIPerr";
            string errorCaptionKey = "warning";
            MessageBox.Show(ds.MessageLanguage(errorKey, fm.dfm.systemLanguage), ds.MessageLanguage(errorCaptionKey, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        return 0;
    }

    /// <summary>
    /// Returns 0 and does nothing with the form it is given.
    /// </summary>
    public int drawtoolStripLocation(FormMain fm)
    {
        return 0;
    }

    /// <summary>
    /// Without IsDLL the value is multiplied by 100; with IsDLL it is divided by 100. For example,
    /// 0.45 becomes 45, and 45 becomes 0.45.
    /// </summary>
    public float conversionRelHumidity(float relhumidity, bool IsDLL)
    {
        float result = 0f;
        if (!IsDLL)
        {
            result = relhumidity * 100f;
        }
        else if (IsDLL)
        {
            result = relhumidity / 100f;
        }
        return result;
    }

    /// <summary>
    /// Swaps every occurrence of one symbol for another. For example, "36,5" with "," and "." gives
    /// "36.5".
    /// </summary>
    public string formatFloat(string data, string rSymbol, string wSymbol)
    {
        if (data.Contains(rSymbol))
        {
            data = data.Replace(rSymbol, wSymbol);
        }
        return data;
    }

    /// <summary>
    /// Writes the temperature format and the machine type as text formatted with fm.cultureInfo,
    /// and writes the default work folder under the system node. Nothing reaches storage until
    /// save. Returns 0.
    /// </summary>
    public int saveInforToConfig()
    {
        ConfigOperation configOp = getConfigOp();
        configOp.open();
        configOp.configModify("MileRex/Comm/tempFormat", dfm.tempFormat.ToString(fm.cultureInfo));
        configOp.configModify("MileRex/Comm/machineType", dfm.machineType.ToString(fm.cultureInfo));
        System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
        hashtable.Add("defFilePath", fm.dfm.defualtWorkFolder);
        configOp.configModify("MileRex/Comm/system", hashtable, false);
        hashtable = null;
        configOp.save();
        return 0;
    }

    /// <summary>
    /// Only a stored "f" or "c" replaces the current format; any other value leaves it as it was.
    /// The menu ticks are changed only for "f", so with "c" they keep their existing state. The
    /// machine type is then set up by initMachineType.
    /// </summary>
    public int getInforFromConfig()
    {
        ConfigOperation configOp = getConfigOp();
        configOp.open();
        string storedFormat = configOp.configValueGet("MileRex/Comm/tempFormat");
        configOp.save();
        if ("f" == storedFormat || "c" == storedFormat)
        {
            fm.dfm.tempFormat = storedFormat;
        }
        if ("f" == fm.dfm.tempFormat)
        {
            fm.menuItem_option_tempFormat_C.Checked = false;
            fm.menuItem_option_tempFormat_F.Checked = true;
        }
        fm.initMachineType();
        return 0;
    }

    public void initMenuItemInfo(FormAnalysis fAnalysis)
    {
        int numberOfLens = LanlaBex.GetNumberOfLens(fAnalysis.formIndex);
        // Only lens 0 is applied, because the loop breaks after the first pass. Menu item i shows
        // its range as "low - high", taken from minTemps and maxTemps, for three ranges.
        for (int lensIndex = 0; lensIndex < numberOfLens; lensIndex++)
        {
            int[] maxTemps = new int[3];
            int[] minTemps = new int[3];
            // The native call fills three max and three min values, and the three range menu items
            // are labelled from them.
            LanlaBex.GetRangeOfLens(fAnalysis.formIndex, lensIndex, maxTemps, minTemps);
            for (int i = 0; i < 3; i++)
            {
                string rangeText = minTemps[i] + " - " + maxTemps[i];
                fm.menuItem_measure_range.MenuItems[i].Text = rangeText;
            }
            if (lensIndex == 0)
            {
                break;
            }
        }
    }

    /// <summary>
    /// The file filter depends on the system agent. After the user picks a file, it is rejected if
    /// it is the file already loaded, or if chekFileInvalid hands it to the CCD or image loaders.
    /// It is also rejected if its size or frame count does not fit the window. Otherwise the window
    /// is switched over and refreshed step by step.
    /// </summary>
    public void changeIRFile(FormAnalysis fAnalysis)
    {
        OpenFileDialog openFileDialog = new();
        switch (fm.dfm.systemAgent)
        {
            case AGENT.UIR:
                openFileDialog.Filter = "UIR(*.UIR)|*.UIR";
                break;
            case AGENT.DalroTra:
                openFileDialog.Filter = "DalroTra(*.mir)|*.mir";
                break;
            case AGENT.DalroTra_FRV:
                openFileDialog.Filter = "DalroTra(*.mir)|*.mir";
                break;
            case AGENT.FRA:
                openFileDialog.Filter = "Sat(*.sat)|*.sat|Mir(*.mir)|*.mir";
                break;
            default:
                openFileDialog.Filter = "Sat(*.sat)|*.sat";
                break;
        }
        string filePath = "";
        if (openFileDialog.ShowDialog() != DialogResult.OK)
        {
            return;
        }
        filePath = openFileDialog.FileName;
        // chekFileInvalid returns false for CCD, jpg and bmp files after opening them another way,
        // so this method stops there.
        if (fAnalysis.dcl.fileFullName == filePath || !chekFileInvalid(filePath, 1))
        {
            return;
        }
        uint typeNo = 0u;
        int width = 0;
        int height = 0;
        int machineCode = 0;
        LanlaBex.IRType(filePath, ref width, ref height, ref typeNo, ref machineCode);
        // The file is rejected when both its width and height differ from the window's; for
        // example, a 640x480 file in a 320x240 window.
        if (fAnalysis.dcl.imageWidth != width && fAnalysis.dcl.imageHeight != height)
        {
            MessageBox.Show(ds.MessageLanguage("changeIRFile", dfm.systemLanguage), ds.MessageLanguage(info, dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        int irCycleByFilePath = LanlaBex.GetIrCycleByFilePath(filePath);
        // A single-frame window refuses files with more than 2 cycles, and a multi-frame window
        // refuses files with fewer than 2. For example, a window with 1 frame refuses a file with
        // 5 cycles and shows "checkIRFile".
        if (fAnalysis.ca.m_adCount < 2)
        {
            if (irCycleByFilePath > 2)
            {
                MessageBox.Show(ds.MessageLanguage("checkIRFile", dfm.systemLanguage), ds.MessageLanguage(info, dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        else if (irCycleByFilePath < 2)
        {
            MessageBox.Show(ds.MessageLanguage("checkRecordIRFile", dfm.systemLanguage), ds.MessageLanguage(info, dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        uint formIndex = fAnalysis.formIndex;
        // For formIndex 2 and "a.sat" the name becomes "IR2--a.sat".
        fAnalysis.dcl.fileName = "IR" + formIndex + "--" + Path.GetFileName(filePath);
        fAnalysis.dcl.fileFullName = filePath;
        fm.proFunction.setFormAnalysisTitle(fAnalysis, filePath);
        LanlaBex.IrChannSwitchSATFile(fAnalysis.formIndex, filePath, fAnalysis.panel_subwin.Handle);
        // Reads the five measurement parameters of the new file back into the window by reference.
        LanlaBex.GetFrameFiveTempPara(fAnalysis.formIndex, ref fAnalysis.dcl.distance, ref fAnalysis.dcl.emissivity, ref fAnalysis.dcl.humidity, ref fAnalysis.dcl.evn_temp, ref fAnalysis.dcl.temp_adjust);
        fAnalysis.dwg.getPoints(fAnalysis.dg, false, false, "-1");
        // The track bar's Maximum is updated only for multi-frame files; a single frame leaves it
        // as it was.
        fAnalysis.ca.m_adCount = LanlaBex.GetIrCycle(fAnalysis.formIndex);
        if (fAnalysis.ca.m_adCount > 1)
        {
            fAnalysis.trackBar_playState.Maximum = fAnalysis.ca.m_adCount;
        }
        showChannelTempState(fAnalysis);
        fAnalysis.DrawScale();
        LanlaBex.NeedPaint(fAnalysis.formIndex);
        upDataFormTrend(fAnalysis);
        upDataListFormAnalysisTitle(fAnalysis, false);
        // fileOldName is set only after the title and list have been refreshed with the new name.
        fAnalysis.dcl.fileOldName = fAnalysis.dcl.fileName;
        changePalleteIso(fAnalysis, "-1");
        // The native player restarts only after the palette and isotherm settings have been
        // applied again.
        LanlaBex.IrRun(fAnalysis.formIndex);
        fAnalysis.dcl.shootTime = fm.proFunction.getRecordTime(fAnalysis, 1);
        fAnalysis.panel_scale.Refresh();
        upDateReprotData(fAnalysis);
    }

    /// <summary>
    /// Building FormPallete and calling palleteChanged applies the palette again. A FormIsotherm
    /// instance supplies the colors, heights and transparency flags for whichever of the two
    /// isotherms is flagged. The level values are then reset to 255, 1 and 127. FormAdjust is
    /// created after that and disposed when the method returns, so whatever it does happens in its
    /// constructor or Dispose.
    /// </summary>
    public void changePalleteIso(FormAnalysis fAnalysis, string chartSn)
    {
        using (FormPallete formPallete = new(fAnalysis, chartSn))
        {
            formPallete.palleteChanged();
        }
        using (FormIsotherm formIsotherm = new(fAnalysis, chartSn))
        {
            if (fAnalysis.dcl.isotherm_flag)
            {
                LanlaBex.IsDrawIsoTherm(fAnalysis.formIndex, 1);
                LanlaBex.SetIsoThermModePara(fAnalysis.formIndex, fAnalysis.dcl.max_isotherm, fAnalysis.dcl.min_isotherm, formIsotherm.pictureBox_isotherm.BackColor.R, formIsotherm.pictureBox_isotherm.BackColor.G, formIsotherm.pictureBox_isotherm.BackColor.B, formIsotherm.pictureBox_isotherm.Height, formIsotherm.initTransparentFlag1);
            }
            if (fAnalysis.dcl.isotherm_flag2)
            {
                LanlaBex.IsDrawIsoThermDouble(fAnalysis.formIndex, 1);
                LanlaBex.SetIsoThermModeDoublePara(fAnalysis.formIndex, fAnalysis.dcl.max_isotherm2, fAnalysis.dcl.min_isotherm2, formIsotherm.pictureBox_isotherm2.BackColor.R, formIsotherm.pictureBox_isotherm2.BackColor.G, formIsotherm.pictureBox_isotherm2.BackColor.B, formIsotherm.pictureBox_isotherm2.Height, formIsotherm.initTransparentFlag2);
            }
        }
        fAnalysis.dcl.lastChoiseFlag = 0;
        fAnalysis.dcl.Max_Lx = byte.MaxValue;
        fAnalysis.dcl.Min_Lx = 1;
        fAnalysis.dcl.AVG_Lx = 127;
        using FormAdjust formAdjust = new(fAnalysis);
    }

    /// <summary>
    /// Each flag is cleared before its show method runs, and the methods run in the order min,
    /// cursor, max.
    /// </summary>
    public void showChannelTempState(FormAnalysis fAnalysis)
    {
        if (fAnalysis.showChannelMinTempData)
        {
            fAnalysis.showChannelMinTempData = false;
            showFormMinTempState(fAnalysis);
        }
        if (fAnalysis.showChannelCursoTempData)
        {
            fAnalysis.showChannelCursoTempData = false;
            showCursoTempState(fAnalysis);
        }
        if (fAnalysis.showChannelMaxTempData)
        {
            fAnalysis.showChannelMaxTempData = false;
            showFormMaxTempState(fAnalysis);
        }
    }

    /// <summary>
    /// Copies the window's five measurement parameters into every chart, then calls upDateParam for
    /// each chart's sn.
    /// </summary>
    public void upDataChartPara(FormAnalysis fAnalysis)
    {
        foreach (ChartInfo value in fAnalysis.dg.chartInfoDic.Values)
        {
            value.distance = fAnalysis.dcl.distance;
            value.emissivity = fAnalysis.dcl.emissivity;
            value.evn_temp = fAnalysis.dcl.evn_temp;
            value.humidity = fAnalysis.dcl.humidity;
            value.tempAdjust = fAnalysis.dcl.temp_adjust;
            upDateParam(fAnalysis, value.sn);
        }
    }

    /// <summary>
    /// If the merge button is disabled, the user must confirm a warning first. An existing file at
    /// the chosen path is deleted before writing. If moveRelatingFile returns null, the new .irw
    /// file is deleted and an error is shown in the language read from the "CultrueInfo" config
    /// key.
    /// </summary>
    public void saveIrw()
    {
        string irwPath = "";
        if (!fm.tSBtn_S_operater_merge.Enabled)
        {
            DialogResult dialogResult = MessageBox.Show(fm.ds.MessageLanguage("irwSaveWarring", fm.dfm.systemLanguage), fm.ds.MessageLanguage("info", fm.dfm.systemLanguage), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dialogResult == DialogResult.Cancel)
            {
                return;
            }
        }
        SaveFileDialog saveFileDialog = new()
        {
            Filter = "*.irw|*.irw",
            AddExtension = true,
            DefaultExt = ".irw"
        };
        if (saveFileDialog.ShowDialog() != DialogResult.OK)
        {
            return;
        }
        irwPath = saveFileDialog.FileName;
        if (File.Exists(irwPath))
        {
            File.Delete(irwPath);
        }
        if (fm.irw == null)
        {
            fm.irw = new IRWOperation(fm);
        }
        fm.dfm.relatingTempFileDic = fm.irw.xmlOpera.getRelatingFileDic(fm.dfm.systemTempDir, irwPath, true, 1);
        fm.dfm.relatingFileDic = fm.irw.xmlOpera.getRelatingFileDic(Path.GetDirectoryName(irwPath), irwPath, false, 1);
        fm.irw.open(irwPath);
        fm.irw.saveIRWInfor();
        fm.irw.save();
        string savedPath = fm.irw.xmlOpera.moveRelatingFile(irwPath, fm.dfm.relatingTempFileDic, 1);
        if (savedPath == null)
        {
            File.Delete(irwPath);
            ConfigOperation configOp = getConfigOp();
            string language = configOp.configValueGet("CultrueInfo");
            MessageBox.Show(fm.ds.MessageLanguage("IRTSaveError", language), fm.ds.MessageLanguage("err", language), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Undo/redo validation is turned off while the file loads and turned back on afterwards. Load
    /// exceptions are swallowed, and the finally block puts the cursor back even when loading
    /// throws.
    /// </summary>
    public void openIrw()
    {
        OpenFileDialog openFileDialog = new()
        {
            RestoreDirectory = true,
            Filter = "*.irw|*.irw",
            FilterIndex = 0,
            Multiselect = false
        };
        if (openFileDialog.ShowDialog() != DialogResult.OK)
        {
            return;
        }
        if (fm.irw == null)
        {
            fm.irw = new IRWOperation(fm);
        }
        fm.proFunction.initUndoRedoValidate(false);
        fm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        try
        {
            fm.irw.openXmlFile(fm, openFileDialog.FileName);
        }
        catch
        {
        }
        finally
        {
            fm.Cursor = System.Windows.Forms.Cursors.Default;
        }
        fm.proFunction.initUndoRedoValidate(true);
    }

    /// <summary>
    /// Trends with channel flag 1 refresh if they are bound to this window. Trends with flag 2
    /// redraw if this window is among their selected windows. Trends with other flags are skipped.
    /// </summary>
    public void upDataFormTrend(FormAnalysis fAnalysis)
    {
        foreach (FormTrend formTrend in fm.dfm.formTrendList)
        {
            switch (formTrend.m_ChannelFlag)
            {
                case 1:
                    if (formTrend.fAnalysis == fAnalysis)
                    {
                        formTrend.updataTrend();
                    }
                    break;
                case 2:
                    if (formTrend.userControl_panel_trendHelp.list_fAnalysis_select.Contains(fAnalysis))
                    {
                        formTrend.getDataDrawImage();
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Pushes the window's image data into the report grid only in report mode.
    /// </summary>
    public void upDateReprotData(FormAnalysis fAnalysis)
    {
        if (fm.IsReport)
        {
            fm.fReport.reportPanel.dgvOperation.UpDataImageData(fAnalysis);
        }
    }

    /// <summary>
    /// When report forms exist, moves the control to index 0 of its parent's Controls, which brings
    /// it to the front. obj must be a Control with a parent.
    /// </summary>
    public void SetMeTop(object obj)
    {
        if (fm.listFormReport != null && fm.listFormReport.Count != 0)
        {
            Control parent = (obj as Control).Parent;
            parent.Controls.SetChildIndex(obj as Control, 0);
        }
    }

    public void InitFormSetMeTop(object obj)
    {
        SetMeTop(obj);
    }

    /// <summary>
    /// Loads chart info from XML only when templetFun is set. In report mode it goes through irt,
    /// with its _fAnalysis set first; otherwise it goes through irw. If an origin window is
    /// recorded, its values are then copied into this one.
    /// </summary>
    public void getChannelChartInfo(FormAnalysis fAnalysis, string filePath)
    {
        if (fm.templetFun != null)
        {
            if (fm.IsReport)
            {
                fm.irt._fAnalysis = fAnalysis;
                fm.irt.XML_GetChartInfo(fAnalysis.dg, filePath, fAnalysis);
            }
            else
            {
                fm.irw.XML_GetChartInfo(fAnalysis.dg, filePath, fAnalysis);
            }
        }
        if (fm.dfm.fAnalysis_origin != null)
        {
            fm.proFunction.CopyFormAnalysisValue(fm.dfm.fAnalysis_origin, fAnalysis);
        }
    }

    /// <summary>
    /// Compares full paths with ordinary string equality, so the case must match. On the first
    /// match it shows a "file opened" warning and returns true.
    /// </summary>
    public bool checkFileOpen(string fileFullName)
    {
        bool result = false;
        if (dfm.formsList.Count > 0)
        {
            foreach (FormAnalysis forms in dfm.formsList)
            {
                if (forms != null && forms.dcl != null && forms.dcl.fileFullName != null && forms.dcl.fileFullName == fileFullName)
                {
                    result = true;
                    MessageBox.Show(Path.GetFileName(fileFullName) + " " + ds.MessageLanguage(fileopened, dfm.systemLanguage), ds.MessageLanguage(warning, dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                }
            }
            return result;
        }
        return false;
    }

    /// <summary>
    /// Returns false when the file was opened as a CCD file, or when it is a jpg or bmp (checked
    /// case-insensitively). Such images are opened in mode 4 for fileType 0 or mode 6 for fileType
    /// 1; other fileType values open nothing, but the result is still false. True means the file
    /// should be treated as an IR file.
    /// </summary>
    public bool chekFileInvalid(string fileFullName, short fileType)
    {
        bool result = true;
        if (openCCDFile(fileFullName, true))
        {
            return false;
        }
        string extension = Path.GetExtension(fileFullName).ToLower();
        if (extension == ".jpg" || extension == ".bmp")
        {
            switch (fileType)
            {
                case 0:
                    openJPGBMPile(fileFullName, 4);
                    break;
                case 1:
                    openJPGBMPile(fileFullName, 6);
                    break;
            }
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Machine types 6 and 14 get 640x480; every other type, listed or not, gets 320x240.
    /// </summary>
    public void InitFormAnalysisSize(uint machineType, ref int imageWidth, ref int imageHeight)
    {
        switch (machineType)
        {
            case 0u:
            case 1u:
            case 2u:
            case 4u:
            case 5u:
            case 8u:
            case 9u:
                imageWidth = 320;
                imageHeight = 240;
                break;
            case 6u:
                imageWidth = 640;
                imageHeight = 480;
                break;
            case 14u:
                imageWidth = 640;
                imageHeight = 480;
                break;
            default:
                imageWidth = 320;
                imageHeight = 240;
                break;
        }
    }
}
