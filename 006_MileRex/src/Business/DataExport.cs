/*
 * Writes infrared temperature data from an analysis window to files. A one-shot export sends a
 * frame either to an Excel report through ReportExcel or to a text/CSV file with a header and a
 * grid of values. A real-time mode writes one row per call through the swWrite stream, with a pair
 * of cells for each serial number in list_sn holding that chart's temperatures. The paths share
 * instance state (swWrite, fAnalysis, ExportStyle, tempData and the row counter). Real-time
 * writing runs only while flagStart is true and an open stream exists, and
 * disposeRealTimeDataExport ends it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using MileRex.Data;
using MileRex.Properties;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    public class DataExport
    {
        /// <summary> 主窗口 </summary>
        FormMain fm;

        /// <summary> 输出文件流 </summary>
        StreamWriter swWrite;

        /// <summary> 输出文件的路径 </summary>
        string logpath;

        /// <summary>
        /// Static, so every instance shares it: once this many real-time rows have been written,
        /// the export button starts showing stop images.
        /// </summary>
        public static int ExportDataCount = 5000;
        /// <summary>
        /// Width of the band above ExportDataCount within which the button image alternates; see
        /// the counter logic in exportRealTimeData.
        /// </summary>
        public static int ExportDataWarning = 50;
        /// <summary> 数据输出计数器 </summary>
        public int indexExportData;

        public bool flagChangeState;

        /// <summary>
        /// Gate for real-time export: exportRealTimeData and disposeRealTimeDataExport do nothing
        /// while it is false, and disposeRealTimeDataExport clears it after closing the stream.
        /// </summary>
        private bool flagStart;

        private FormAnalysis _fAnalysis;
        /// <summary> 数据分析窗口 </summary>
        public FormAnalysis fAnalysis
        {
            get { return _fAnalysis; }
            set { _fAnalysis = value; }
        }

        private UserC_IR_SubWin _UC_IR_subwin;
        /// <summary> 图像子窗口 </summary>
        public UserC_IR_SubWin UC_IR_subwin
        {
            get { return _UC_IR_subwin; }
            set { _UC_IR_subwin = value; }
        }

        private string _fileFullName;
        /// <summary> 文件名称 </summary>
        public string fileFullName
        {
            get { return _fileFullName; }
            set { _fileFullName = value; }
        }

        /// <summary>
        /// Flat frame values; the text writers break lines every image width, and write2File reads
        /// them as dataHeight rows of dataWidth.
        /// </summary>
        private string[] _tempData;
        /// <summary> 红外数据 </summary>
        public string[] tempData
        {
            get { return _tempData; }
            set { _tempData = value; }
        }

        private float[] _tempLimit;
        /// <summary> 温度极限值 </summary>
        public float[] tempLimit
        {
            get { return _tempLimit; }
            set { _tempLimit = value; }
        }

        /// <summary>
        /// The order of serial numbers fixes the order of the column pairs in every real-time row.
        /// </summary>
        private List<string> _list_sn;
        /// <summary> 卫星编号链表 </summary>
        public List<string> list_sn
        {
            get { return _list_sn; }
            set { _list_sn = value; }
        }

        private MileRex.Data.Export _exportStyle;
        /// <summary> 数据输出格式 </summary>
        public MileRex.Data.Export ExportStyle
        {
            get { return _exportStyle; }
            set { _exportStyle = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataExport(FormMain fm)
        {
            this.fm = fm;
        }

        /// <param name="exportStyle">导出数据类型 参看 MileRex.Data.Export</param>
        public void exportData(FormAnalysis fAnalysis, string[] tempData, float[] tempLimit, MileRex.Data.Export exportStyle)
        {
            // ExportStyle is kept because importTxtFormat and importXlsFormat read it after this
            // call, and exportRealTimeData requires it to be non-null.
            this.ExportStyle = exportStyle;
            exportDataformat(fAnalysis, exportStyle.saveFilePath, tempData, tempLimit);
        }

        /// <summary>
        /// 导出数据格式处理
        /// </summary>
        /// <param name="fileFullName">输出文件的路径和文件名，根据扩展名确定格式</param>
        private void exportDataformat(FormAnalysis fAnalysis, string fileFullName, string[] tempData, float[] tempLimit)
        {
            // Upper-casing makes "data.csv" and "DATA.CSV" take the same branch; any extension
            // other than .XLS, .TXT or .CSV matches no case, so nothing is written.
            string temp = Path.GetExtension(fileFullName).Trim().ToUpper();
            switch (temp)
            {
                case ".XLS":
                    ReportExcel rExcel = new ReportExcel(fm);
                    rExcel.tempData = tempData;
                    rExcel.tempLimit = tempLimit;
                    // The Excel branch takes the image sub-window from the given analysis form and
                    // leaves this instance's fields untouched.
                    rExcel.UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
                    rExcel.fileFullName = fileFullName;

                    importXlsFormat(rExcel);
                    break;
                case ".TXT":
                case ".CSV":
                    // importTxtFormat takes no arguments, so its inputs pass through instance
                    // fields; the stored form is also what exportRealTimeData later compares its
                    // caller against.
                    this.fAnalysis = fAnalysis;
                    this.fileFullName = fileFullName;
                    this.tempData = tempData;
                    this.tempLimit = tempLimit;

                    importTxtFormat();
                    break;
            }
        }

        /// <summary>
        /// 自动输出实时温度数据
        /// </summary>
        public void exportRealTimeData(FormAnalysis fAnalysis)
        {
            // Four guards: a form must have been stored by a text export, the caller must be that
            // same form, a style must be set, and flagStart must be true; otherwise the call is a
            // no-op.
            if (this.fAnalysis == null)
            {
                return;
            }
            if (this.fAnalysis != fAnalysis)
            {
                return;
            }
            if (this.ExportStyle == null)
            {
                return;
            }
            if (!flagStart)
            {
                return;
            }

            UserC_IR_SubWin UC_IR_subwin = this.fAnalysis.UC_C_subwin.UC_IR_subwin;
            ChartInfo ci = null;

            ExportDataType iDataType = this.ExportStyle.flag_AD
                ? ExportDataType.AZ_EL
                : ExportDataType.DEGREE;


            // Two cells per serial number, so with three entries in list_sn a row has six cells,
            // and the chart at position k uses cells 2k and 2k+1.
            string[] strPoint = new string[list_sn.Count * 2];
            int i = 0;
            int chart_layer_title = 0;
            Graphic chart_graphic = Graphic.Null;
            foreach (string tempStr in list_sn)
            {
                // If a serial number has no chart entry, the layer and graphic from the previous
                // iteration are reused; before any match they are layer 0 and Graphic.Null, which
                // falls to the default branch.
                if (UC_IR_subwin.dg.chartInfoDic.ContainsKey(tempStr))
                {
                    ci = UC_IR_subwin.dg.chartInfoDic[tempStr];
                    chart_layer_title = ci.chartParam.LayerId;
                    chart_graphic = ci.chart_id;
                }

                // getData reads the channel from the UC_IR_subwin property rather than this
                // method's local of the same name, so that property must be set before real-time
                // export. The tempData field is overwritten here.
                tempData = getData(ExportStyle, iDataType, chart_layer_title); // 获取最大值和最小值
                switch (chart_graphic)
                {
                    case Graphic.Point:
                        // A point chart fills only the first cell of its pair; the second stays
                        // null and writes as nothing. A MinTemp result holds its value at index 1
                        // with index 0 null, hence the switch.
                        int i_index = 0;

                        switch (ExportStyle.exportStyle)
                        {
                            case DataExportStyle.MinTemp:
                                i_index = 1;
                                break;
                        }

                        if (tempData == null || tempData.Length < 1)
                        {
                            strPoint[i] = "";
                        }
                        else
                        {
                            strPoint[i] = tempData[i_index];
                        }

                        break;
                    default:
                        // With MaxTemp the array has one element, so the second cell becomes
                        // empty; with MinTemp element 0 is null and writes as nothing.
                        strPoint[i] = tempData == null ? "" : tempData[0];

                        if (tempData == null || tempData.Length < 2)
                        {
                            strPoint[i + 1] = "";
                        }
                        else
                        {
                            strPoint[i + 1] = tempData[1];
                        }

                        break;
                }
                i = i + 2;
            }

            importRealTimeTxtFormat(strPoint);
            indexExportData = indexExportData + 1;
            // With the defaults 5000 and 50 (50 / 2 = 25 by integer division): counts 5001–5025
            // and 5050 show stopWarning, 5026–5049 show stopExport, and 5051 shows stopWarning and
            // resets the counter to 5001, so the icon keeps alternating while export continues.
            if (indexExportData > ExportDataCount)
            {
                Image stopImage = null;
                if (indexExportData > ExportDataCount + ExportDataWarning / 2 && indexExportData < ExportDataCount + ExportDataWarning)
                {
                    stopImage = Properties.Resources.stopExport;
                }
                else if (indexExportData > ExportDataCount + ExportDataWarning)
                {
                    stopImage = Properties.Resources.stopWarning;
                    indexExportData = ExportDataCount + 1;
                }
                else
                {
                    stopImage = Properties.Resources.stopWarning;
                }

                // Only one toolbar is updated: the PTS one when present, otherwise the RTS one.
                // The parameter used here was checked above to be the stored form.
                if (fAnalysis.UC_C_subwin.UC_PTS_fAnalysis != null)
                {
                    fAnalysis.UC_C_subwin.UC_PTS_fAnalysis.toolStripButton_export.Image = stopImage;
                }
                else if (fAnalysis.UC_C_subwin.UC_RTS_fAnalysis != null)
                {
                    fAnalysis.UC_C_subwin.UC_RTS_fAnalysis.toolStripButton_export_L1061.Image = stopImage;
                }
            }
        }

        /// <summary>
        /// Each cell is followed by the culture's list separator and then a tab, so a "," separator
        /// gives "36.5,\t"; the row ends with a newline. Write errors are caught and reported with
        /// message M013 instead of propagating.
        /// </summary>
        private void importRealTimeTxtFormat(string[] strPoint)
        {
            if (strPoint == null)
            {
                return;
            }
            try
            {
                foreach (string s in strPoint)
                {
                    swWrite.Write(s);
                    swWrite.Write(fm.dfm.cultureInfo.TextInfo.ListSeparator);
                    swWrite.Write("\t");
                }
                swWrite.WriteLine();
            }
            catch
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M013"));
            }
        }

        /// <summary>
        /// Writes the whole tempData field as a grid, with the line width taken from the
        /// UC_IR_subwin property, and returns how many values it wrote.
        /// </summary>
        private int importRealTimeTxtFormat(int blankIndex)
        {
            int temp_count = 0;
            try
            {
                for (int i = 0; i < tempData.Length; i++)
                {
                    temp_count = temp_count + 1;
                    swWrite.Write(tempData[i]);
                    swWrite.Write(fm.dfm.cultureInfo.TextInfo.ListSeparator);
                    // With width 4, values 4, 8, … end a line and every other value gets a tab.
                    // The i != 0 test only matters when the width is 1, where the first two values
                    // share a line. A width of 0 throws, and the catch reports it.
                    if (temp_count % UC_IR_subwin.dcl.imageSize.size_original.Width == 0 && i != 0)
                    {
                        swWrite.WriteLine();
                    }
                    else
                    {
                        swWrite.Write("\t");
                    }
                }
            }
            catch
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M013"));
            }
            // After an exception the count includes the value whose write failed, because it is
            // incremented before writing.
            return temp_count;
        }

        public void disposeRealTimeDataExport()
        {
            if (swWrite == null)
            {
                return;
            }

            if (!flagStart)
            {
                return;
            }

            // Flushing before Dispose pushes buffered rows to the file; the Close that follows on
            // the disposed writer has no further effect.
            swWrite.Flush();
            swWrite.Dispose();
            swWrite.Close();
            // Clearing the flag turns later exportRealTimeData calls into no-ops.
            flagStart = false;

            // Hides the export button on whichever toolbar exists. It reads the stored fAnalysis,
            // which must be non-null by this point.
            if (fAnalysis.UC_C_subwin.UC_PTS_fAnalysis != null)
            {
                fAnalysis.UC_C_subwin.UC_PTS_fAnalysis.toolStripButton_export.Visible = false;
            }
            else if (fAnalysis.UC_C_subwin.UC_RTS_fAnalysis != null)
            {
                fAnalysis.UC_C_subwin.UC_RTS_fAnalysis.toolStripButton_export_L1061.Visible = false;
            }
        }

        /// <summary>
        /// 将回放导出的图像数据导出到 CSV 文档中
        /// </summary>
        private void importTxtFormat()
        {
            try
            {
                // channel_Id holds the analysis form's image sub-window, which supplies the sensor
                // parameters and the image width used for line breaks.
                var channel_Id = fAnalysis.UC_C_subwin.UC_IR_subwin;
                DateTime dtime = System.DateTime.Now;
                dtime.ToShortDateString();

                string temp = System.IO.Path.GetExtension(fileFullName).Trim().ToUpper();
                // If the file already exists, InitTxt opens it for appending, so exporting twice
                // to one path leaves two header-and-grid blocks, each ending with the two blank
                // lines written below.
                InitTxt(fileFullName);
                swWrite.WriteLine(fileFullName);
                // tempLimit must have at least two entries: [0] and [1] are written around " -- ",
                // followed by the unit label.
                swWrite.WriteLine(fm.languageFun.GetFormText("L0179") + fm.convertTemp.convertTempDataToStr(tempLimit[0]) + " -- " + fm.convertTemp.convertTempDataToStr(tempLimit[1]) + "     " + fm.languageFun.GetCodeText("C042") + fm.convertTemp.showUnit());

                // Parameter lines appear only when flag_TempParameter is set. The parameter array
                // is read in the order 0, 1, 3, 2, 4, each entry next to the label on its line, so
                // getParameterStr must return at least five entries.
                if (ExportStyle.flag_TempParameter)
                {
                    string[] parameter = fm.opeateListView.getParameterStr(channel_Id.fAnalysis, "-1");
                    TempParameter tianf = channel_Id.dcl.IrSet_DataTempParameter.tempParameterStruct;
                    string sensorTemp = fm.convertTemp.convertParameterTempDataToStr(tianf.sensorTemp, tianf.tempStander) + fm.convertTemp.showUnit();

                    swWrite.WriteLine(fm.languageFun.GetFormText("L0260") + ": " + parameter[0]); // 电量 
                    swWrite.WriteLine(fm.languageFun.GetFormText("L0247") + ": " + parameter[1]); // 接收增益
                    swWrite.WriteLine(fm.languageFun.GetFormText("L0263") + ": " + parameter[3]); // 目标温度
                    swWrite.WriteLine(fm.languageFun.GetFormText("L0245") + ": " + parameter[2]); // 风扇开关
                    swWrite.WriteLine(fm.languageFun.GetFormText("L0264") + ": " + parameter[4]); // 调焦位置
                    swWrite.WriteLine(fm.languageFun.GetCodeText("SensorTemp") + ": " + sensorTemp); // 传感器温度                    
                }

                int temp_count = 0;
                // Same grid layout as importRealTimeTxtFormat(int): a line break after every
                // image-width of values, a tab otherwise.
                for (var i = 0; i < tempData.Length; i++)
                {
                    temp_count = temp_count + 1;

                    swWrite.Write(tempData[i]);
                    swWrite.Write(fm.dfm.cultureInfo.TextInfo.ListSeparator);
                    if (temp_count % channel_Id.dcl.imageSize.size_original.Width == 0 && i != 0)
                    {
                        swWrite.WriteLine();
                    }
                    else
                    {
                        swWrite.Write("\t");
                    }
                }
                swWrite.WriteLine();
                swWrite.WriteLine();
                // The stream is closed here, so each text export is self-contained and swWrite is
                // left disposed afterward.
                swWrite.Flush();
                swWrite.Dispose();
                swWrite.Close();
            }
            catch
            {
                // Any failure, from opening the file to a short tempLimit or parameter array, ends
                // the export with message M013.
                MessageBox.Show(fm.languageFun.GetCodeText("M013"));
            }
        }

        /// <summary>
        /// 导出前初始化
        /// </summary>
        /// <param name="sCurDate"></param>
        private void InitTxt(string sCurDate)
        {
            if (sCurDate != "" || sCurDate != null)
            {
                logpath = sCurDate;
            }
            // A missing file is created with CreateNew and an existing one is opened for
            // appending. Both use UTF-16 little-endian ("Unicode") encoding, whose byte-order mark
            // is written only when a new file is started.
            if (!File.Exists(logpath))
            {
                // 写日志首次在此建立
                swWrite = new StreamWriter(new FileStream(logpath, System.IO.FileMode.CreateNew), Encoding.GetEncoding("Unicode"));
            }
            else
            {
                swWrite = new StreamWriter(logpath, true, Encoding.GetEncoding("Unicode"));
            }
        }

        public void write2File()
        {
            int index = 0;
            // Rows are written bottom-up: with dataWidth 3 and dataHeight 2 the first line holds
            // indices 3, 4, 5 and the second 0, 1, 2. tempData needs at least dataWidth ×
            // dataHeight entries, each value gets a list separator but no tab, and no exception is
            // caught here.
            for (int i = ExportStyle.dataHeight; i > 0; i--)
            {
                for (int j = 1; j <= ExportStyle.dataWidth; j++)
                {
                    // Row-major index: for i = 2 and j = 1 with width 3, (2 − 1) × 3 + 0 = 3.
                    index = (i - 1) * ExportStyle.dataWidth + (j - 1);
                    // Values below -9999 are written as an empty cell with its separator.
                    // Convert.ToSingle throws on text that is not a number.
                    if (Convert.ToSingle(tempData[index]) < -9999)
                    {
                        swWrite.Write("");
                        swWrite.Write(fm.dfm.cultureInfo.TextInfo.ListSeparator);
                    }
                    else
                    {
                        swWrite.Write(tempData[index]);
                        swWrite.Write(fm.dfm.cultureInfo.TextInfo.ListSeparator);
                    }
                }
                swWrite.WriteLine();
            }
        }

        /// <summary>
        /// 将回放导出的图像数据导出到 Excel 文档中
        /// </summary>
        private void importXlsFormat(ReportExcel rExcel)
        {
            // The Excel report reads the style stored by exportData; this class's stream is not
            // involved.
            rExcel.makeReport(ExportStyle);
        }

        public string[] getData(Data.Export export_data, ExportDataType dataType, int layerID)
        {
            // The placeholder array is replaced by the DataExportStyle overload's result, chosen
            // by the style's exportStyle and the layer; that result may be null.
            string[] temp = new string[2];

            temp = getData(export_data.exportStyle, layerID);

            return temp;
        }

        /// <summary>
        /// Same result shapes as getData(DataExportStyle, int). All, and any style with no case,
        /// returns null.
        /// </summary>
        public string[] getData1(Data.Export export_data, int layerID)
        {
            string[] data = null;

            SpecificPoint specialPoint = new SpecificPoint();
            switch (export_data.exportStyle)
            {
                case DataExportStyle.MaxAndMinTemp: // 最大最小温度
                    // 最大温度
                    data = new string[2];
                    // Code 0 fills specialPoint with the point the comments call the maximum, and
                    // 1 with the minimum. Only its temp is used, formatted with one decimal, so
                    // 36.54 becomes "36.5".
                    fm.convertTemp.GetSpecificPointTemp(UC_IR_subwin.dcl.channel_Id, layerID, 0, ref specialPoint); ;
                    data[0] = specialPoint.temp.ToString("f1");
                    // 最小温度
                    fm.convertTemp.GetSpecificPointTemp(UC_IR_subwin.dcl.channel_Id, layerID, 1, ref specialPoint); ;
                    data[1] = specialPoint.temp.ToString("f1");
                    break;
                case DataExportStyle.MaxTemp: // 最大温度
                    data = new string[1];
                    fm.convertTemp.GetSpecificPointTemp(UC_IR_subwin.dcl.channel_Id, layerID, 0, ref specialPoint); ;
                    data[0] = specialPoint.temp.ToString("f1");
                    break;
                case DataExportStyle.MinTemp: // 最小温度
                    data = new string[2];
                    fm.convertTemp.GetSpecificPointTemp(UC_IR_subwin.dcl.channel_Id, layerID, 1, ref specialPoint); ;
                    data[1] = specialPoint.temp.ToString("f1");
                    break;
                case DataExportStyle.All: // 一帧原始图像数据

                    break;
            }

            return data;
        }

        public string[] getData(Data.Export export_data, int layerID)
        {
            string[] data = null;

            SpecificPoint specialPoint = new SpecificPoint();
            // Selects by exportDataFilter rather than exportStyle. The three filters give the same
            // arrays as MaxAndMinTemp, MaxTemp and MinTemp, and any other filter returns null.
            switch (export_data.exportDataFilter)
            {
                case TempFilter.BetweenMaxAndMinTemp: // 最大最小温度
                    // 最大温度
                    data = new string[2];
                    fm.convertTemp.GetSpecificPointTemp(UC_IR_subwin.dcl.channel_Id, layerID, 0, ref specialPoint); ;
                    data[0] = specialPoint.temp.ToString("f1");
                    // 最小温度
                    fm.convertTemp.GetSpecificPointTemp(UC_IR_subwin.dcl.channel_Id, layerID, 1, ref specialPoint); ;
                    data[1] = specialPoint.temp.ToString("f1");
                    break;
                case TempFilter.MoreThanOrEqual_MaxTemp: // 最大温度
                    data = new string[1];
                    fm.convertTemp.GetSpecificPointTemp(UC_IR_subwin.dcl.channel_Id, layerID, 0, ref specialPoint); ;
                    data[0] = specialPoint.temp.ToString("f1");
                    break;
                case TempFilter.LessThanOrEqual_MinTemp: // 最小温度
                    data = new string[2];
                    fm.convertTemp.GetSpecificPointTemp(UC_IR_subwin.dcl.channel_Id, layerID, 1, ref specialPoint); ;
                    data[1] = specialPoint.temp.ToString("f1");
                    break;
            }

            return data;
        }

        /// <summary>
        /// The real-time path reaches this overload through getData(Export, ExportDataType, int).
        /// Shapes: MaxAndMinTemp gives [max, min], MaxTemp gives [max], MinTemp gives [null, min],
        /// and any other style gives null.
        /// </summary>
        public string[] getData(DataExportStyle dataExportStyle, int layerID)
        {
            string[] data = null;

            SpecificPoint specialPoint = new SpecificPoint();
            switch (dataExportStyle)
            {
                case DataExportStyle.MaxAndMinTemp: // 最大最小温度
                    // 最大温度
                    data = new string[2];
                    fm.convertTemp.GetSpecificPointTemp(UC_IR_subwin.dcl.channel_Id, layerID, 0, ref specialPoint); ;
                    data[0] = specialPoint.temp.ToString("f1");
                    // 最小温度
                    fm.convertTemp.GetSpecificPointTemp(UC_IR_subwin.dcl.channel_Id, layerID, 1, ref specialPoint); ;
                    data[1] = specialPoint.temp.ToString("f1");
                    break;
                case DataExportStyle.MaxTemp: // 最大温度
                    data = new string[1];
                    fm.convertTemp.GetSpecificPointTemp(UC_IR_subwin.dcl.channel_Id, layerID, 0, ref specialPoint); ;
                    data[0] = specialPoint.temp.ToString("f1");
                    break;
                case DataExportStyle.MinTemp: // 最小温度
                    // Index 0 is left null, so readers of a MinTemp result take index 1, as
                    // exportRealTimeData does for point charts.
                    data = new string[2];
                    fm.convertTemp.GetSpecificPointTemp(UC_IR_subwin.dcl.channel_Id, layerID, 1, ref specialPoint); ;
                    data[1] = specialPoint.temp.ToString("f1");
                    break;
            }

            return data;
        }
    }
}
