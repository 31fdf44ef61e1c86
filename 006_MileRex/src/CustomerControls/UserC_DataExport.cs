/*
 * Lets the user export the maximum, minimum and average temperature of one chosen analysis object
 * to a file. The constructor takes the main form, data object and analysis form from the hosting
 * FormExport, fills the object list and keeps Save and Apply disabled until a temperature type is
 * ticked. Save and Apply both check the path and pass its upper-cased extension to switchTemp.
 * switchTemp fetches the three temperatures and writes them either as delimited text through
 * printTemp or as an Excel workbook. The text path shares one StreamWriter: InitTxt opens it,
 * printTemp and switchCultureInfo write to it, and printTemp closes it.
 */
using System;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.DataAccess;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;

namespace MileRex.CustomerControls
{
    /// <summary>
    /// 功能:分析数据导出窗体的数据导出说明
    /// </summary>
    public partial class UserC_DataExport : UserControl
    {
        public FormMain fm;                  //主窗口定义全局变量
        private DataSql ds;                  //ds数据获取对象声明
        private FormAnalysis fAnalysis;
        private FormExport fExport;
        /// <summary>
        /// 是否瞄点区域显示PanelClick
        /// </summary>
        public bool PanelClick;
        /// <summary>
        /// Only valid between InitTxt, which opens it, and the end of printTemp, which closes it;
        /// switchCultureInfo also writes to it in between.
        /// </summary>
        private StreamWriter swWrite;
        private string logpath;
        /// <summary>
        /// These are message keys, not display text: each is passed with the system language to
        /// MessageLanguage to get the localized caption or message.
        /// </summary>
        private string info = "info";
        private string selectpath = "selectpath";
        private string incorrectpath = "incorrectpath";
        public UserC_DataExport(FormExport fExport)
        {
            // The controls must exist before the buttons are disabled and the list is filled
            // below.
            InitializeComponent();
            this.fExport = fExport;
            // fAnalysis, fm and ds all come from the FormExport chain, so fExport.fAnalysis and
            // its fm must already be set when this control is built.
            this.fAnalysis = fExport.fAnalysis;          //实例化父窗口
            this.Parent = fExport;
            fm = fExport.fAnalysis.fm;
            ds = fExport.fAnalysis.fm.ds;              //实例化ds对象
            // Both buttons stay disabled until a CheckedChanged handler sees at least one
            // temperature type ticked.
            button_save.Enabled = false;               //设置保存按钮不可用
            button_apply.Enabled = false;              //设置应用按钮不可用
            //初始化数据
            w_MaxTemp = new float[] { 1, 2, 3, 4, 5 };
            w_MinTemp = new float[] { 1, 2, 3, 4, 5 };
            w_AveTemp = new float[] { 1, 2, 3, 4, 5 };
            p_MaxTemp = new float[] { 1, 2, 3, 4, 5 };
            p_MinTemp = new float[] { 1, 2, 3, 4, 5 };
            p_AveTemp = new float[] { 1, 2, 3, 4, 5 };
            // Runs last because it needs fm and fAnalysis set above.
            channelNameInit();
        }

        public void channelNameInit()
        {
            try
            {
                // Fills the list with the analysis objects; switchTemp later reads the selected
                // item back as a ListItem.
                fm.aFunction.dataBindComBox(fAnalysis, comboBox_channelName, false);
                for (int i = 0; i < comboBox_channelName.Items.Count; i++)
                {
                    // The cast throws if an item is not a ListItem, and the catch below reports
                    // it.
                    ListItem Item = (ListItem)(comboBox_channelName.Items[i]);
                }
                // Selects the first object. On an empty list this throws
                // ArgumentOutOfRangeException, and the catch shows the exception text instead.
                comboBox_channelName.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        public void InitTxt(string sCurDate)
        {
            if (sCurDate != "" || sCurDate != null)
            {
                // The log path is the file named in the save-path box, whatever the argument
                // holds.
                logpath = textBox_savePath.Text.ToString(); //logpath放到窗体中输入。
            }

            // A missing file is created and an existing one is appended to, so each Apply on the
            // same path adds another block after the earlier ones.
            if (File.Exists(logpath) == false)
            {
                swWrite = File.CreateText(logpath);
            }
            else
            {
                swWrite = File.AppendText(logpath);
            }
        }

        /// <summary>
        /// 另存为
        /// </summary>
        private void button_saveTo_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "*csv|(CSV)*.csv";
            sfd.AddExtension = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The chosen name reaches the path box only when fm.aFunction.fileExsit returns
                // true; otherwise the box keeps its old text.
                if (fm.aFunction.fileExsit(sfd.FileName) == false)
                {
                    return;
                }
                textBox_savePath.Text = sfd.FileName;
            }
        }

        /// <summary>
        /// 保存数据文件后退出分析数据
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            //文件路径验证
            if (textBox_savePath.Text.Trim() == "")
            {
                // An empty or blank path stops here with the localized selectpath message.
                MessageBox.Show(fm.ds.MessageLanguage(selectpath, fm.dfm.systemLanguage), fm.ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // GetDirectoryName drops the file name, so C:\data\out.csv gives C:\data. A bare name
            // such as out.csv gives an empty string, which Directory.Exists rejects, so a full
            // path is required.
            string path = System.IO.Path.GetDirectoryName(textBox_savePath.Text.Trim());
            if (!Directory.Exists(path))
            {
                MessageBox.Show(fm.ds.MessageLanguage(incorrectpath, fm.dfm.systemLanguage), fm.ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Upper-cased so that out.csv and OUT.CSV both match the ".CSV" case in switchTemp.
            string strExtension = Path.GetExtension(textBox_savePath.Text).Trim().ToUpper();
            switchTemp(strExtension);
            // Closes the export dialog after writing; Apply does the same writing but leaves the
            // dialog open.
            fExport.Close();
        }
        private void button_apply_Click(object sender, EventArgs e)
        {
            //文件路径验证
            if (textBox_savePath.Text.Trim() == "")
            {
                MessageBox.Show(fm.ds.MessageLanguage(selectpath, fm.dfm.systemLanguage), fm.ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string path = System.IO.Path.GetDirectoryName(textBox_savePath.Text.Trim());
            if (!Directory.Exists(path))
            {
                MessageBox.Show(fm.ds.MessageLanguage(incorrectpath, fm.dfm.systemLanguage), fm.ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string strExtension = Path.GetExtension(textBox_savePath.Text).Trim().ToUpper(); ;
            switchTemp(strExtension);
        }
        /// <summary>
        /// 取消修改点参数并退出
        /// </summary>
        private void button_cancle_Click(object sender, EventArgs e)
        {
            // Closes without writing anything.
            fExport.Close();
        }

        private float[] w_MaxTemp;   //wholeArea MaxTemp width
        private float[] w_MinTemp;   //wholeArea MinTemp width
        private float[] w_AveTemp;   //wholeArea AveTemp width
        private float[] p_MaxTemp;   //定义加热池的最高温度数组
        private float[] p_MinTemp;   //定义加热池的最低温度数组
        private float[] p_AveTemp;   //定义加热池的平均温度数组


        /// <summary>
        /// 把最高最低平均温度写入CSV文件中
        /// </summary>
        private void printTemp(float[] MaxTemp, float[] MinTemp, float[] AveTemp)
        {
            DateTime now = DateTime.Now;   //当前时间

            string nowshortdate = now.ToShortDateString();   //date
            // Opens swWrite on the save-path file before any of the writes below.
            InitTxt(fm.dfm.importFilePath); //打开日志文件
            // Incremented once after all blocks, so the message reports 1 for each call.
            int iRecord = 0;
            if (checkBox_MaxTemp.Checked == true)
            {
                // Each block is a header line followed by its values, and switchCultureInfo adds a
                // separator after every value. switchTemp passes one value per array, so with only
                // Max ticked and 36.456 the block is "MaxTemp", a line break, then the converted
                // 36.46 and one separator.
                swWrite.Write("MaxTemp");
                swWrite.Write("\r\n");
                for (short i = 0; i < MaxTemp.Length; i++)
                {
                    // The value is rounded to two places before convertTempData is applied with
                    // fm.dfm.tempFormat; ToString uses fm.cultureInfo for the number format.
                    swWrite.Write(fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)Math.Round(MaxTemp[i], 2), false).ToString(fm.cultureInfo));
                    switchCultureInfo();
                    if (i > 0 && i % MaxTemp.Length == 0)
                    {
                        swWrite.Write("\n");
                    }
                }
            }

            if (checkBox_MinTemp.Checked == true)
            {
                // The MinTemp and AveTemp blocks open with a line break so their headers do not
                // run onto the end of the values before.
                swWrite.Write("\r\n");
                swWrite.Write("MinTemp");
                swWrite.Write("\r\n");
                for (int i = 0; i < MinTemp.Length; i++)
                {
                    swWrite.Write(fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)Math.Round(MinTemp[i], 2), false).ToString(fm.cultureInfo));
                    switchCultureInfo();
                    if (i > 0 && i % MinTemp.Length == 0)
                    {
                        swWrite.Write("\n");
                    }
                }
            }

            if (checkBox_avegTemp.Checked == true)
            {
                swWrite.Write("\r\n");
                swWrite.Write("AveTemp");
                swWrite.Write("\r\n");
                for (int i = 0; i < AveTemp.Length; i++)
                {
                    swWrite.Write(fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)Math.Round(AveTemp[i], 2), false).ToString(fm.cultureInfo));
                    switchCultureInfo();
                    if (i > 0 && i % AveTemp.Length == 0)
                    {
                        swWrite.Write("\n");
                    }
                }

            }
            ++iRecord;

            // Flushed and closed here so the file is complete before the message appears; the next
            // export reopens it through InitTxt.
            swWrite.Flush();
            swWrite.Close();
            swWrite.Dispose();

            string strexport = "export";                   //export querenkey in language
            string strNumber = "tempdata";                 //tempdata querenkey in language
            string strInfo = "info";                       //info querenkey in language
            MessageBox.Show(ds.MessageLanguage(strexport, fm.dfm.systemLanguage) + " " + iRecord + " " + ds.MessageLanguage(strNumber, fm.dfm.systemLanguage), ds.MessageLanguage(strInfo, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Writes the chosen temperatures of the chosen object, the whole image or a drawn area, to
        /// the file named in textBox_savePath in the format of its extension: TXT and CSV as text
        /// (printTemp), XLS as a workbook of two rows, the names of the temperatures and their
        /// values. Other extensions write nothing.
        /// </summary>
        public void switchTemp(string strExtension)
        {
            // item._sn identifies the chosen object for getBasicTempData.
            ListItem item = (ListItem)comboBox_channelName.SelectedItem;
            // Maximum, minimum and average, of the whole image for "-1".
            float[] temps = fm.opeateListView.getBasicTempData(fAnalysis.UC_C_subwin.UC_IR_subwin, item._sn);
            // The cases are upper-case to match the ToUpper done by both callers. Any other
            // extension falls through, so no file is written and no message is shown.
            switch (strExtension)
            {
                case ".TXT":
                case ".CSV":
                    // Each temperature is wrapped in a one-element array; printTemp decides from
                    // the check boxes which ones are written.
                    printTemp(new float[] { temps[0] }, new float[] { temps[1] }, new float[] { temps[2] });
                    break;
                case ".XLS":
                    // One sheet: the names of the chosen temperatures in row 1, their values in row 2.
                    Excel.Application excel = new Excel.Application();
                    // Suppresses Excel prompts, including the one for replacing an existing file
                    // on SaveAs.
                    excel.DisplayAlerts = false;
                    Excel._Workbook book = excel.Workbooks.Add(Type.Missing);
                    Excel.Worksheet sheet = (Excel.Worksheet)book.ActiveSheet;
                    // boxes, names and temps share one order (0 maximum, 1 minimum, 2 average), so
                    // index i picks the matching box, header and value.
                    CheckBox[] boxes = { checkBox_MaxTemp, checkBox_MinTemp, checkBox_avegTemp };
                    string[] names = { "MaxTemp", "MinTemp", "AveTemp" };
                    int column = 1;
                    for (int i = 0; i < boxes.Length; i++)
                    {
                        if (boxes[i].Checked)
                        {
                            // column advances only for ticked boxes, so the columns stay packed.
                            // With Max and Average ticked, A1 is MaxTemp and B1 is AveTemp.
                            sheet.Cells[1, column] = names[i];
                            // The value is stored as a string formatted with fm.cultureInfo, the
                            // same form as the text export.
                            sheet.Cells[2, column] = fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)Math.Round(temps[i], 2), false).ToString(fm.cultureInfo);
                            column++;
                        }
                    }
                    book.SaveAs(textBox_savePath.Text.Trim(), Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    book.Close(Type.Missing, Type.Missing, Type.Missing);
                    // Ends the Excel instance started above, after the book has been saved and
                    // closed.
                    excel.Quit();
                    // The success message appears only for XLS; the text path shows its own count
                    // message in printTemp.
                    importXlsFormat();
                    break;
            }
        }
        private void switchCultureInfo()
        {
            // The separator after each value is a comma when checkAsComma returns false and a
            // semicolon when it returns true.
            if (!fm.aFunction.checkAsComma())
            {
                swWrite.Write(",");
            }
            else
            {
                swWrite.Write(";");
            }
        }

        /// <summary>
        /// 提示导出成功
        /// </summary>
        public void importXlsFormat()
        {
            string infopath = "info";//info querenkey in language
            string exportsuc = "exportsuc";//exportsuc expkey in langauage
            MessageBox.Show(ds.MessageLanguage(exportsuc, fm.dfm.systemLanguage), ds.MessageLanguage(infopath, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 根据数据类型复选框的选择设置保存和应用按钮是否可用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_MaxTemp_CheckedChanged(object sender, EventArgs e)
        {
            // Save and Apply stay enabled while at least one of the three boxes is ticked and are
            // disabled when the last one is cleared. The two handlers below keep the same rule.
            if (checkBox_MaxTemp.Checked == true)
            {
                button_save.Enabled = true;
                button_apply.Enabled = true;
            }
            else
            {
                if (checkBox_MinTemp.Checked == true)
                {
                    button_save.Enabled = true;
                    button_apply.Enabled = true;
                    return;
                }
                else if (checkBox_avegTemp.Checked == true)
                {
                    button_save.Enabled = true;
                    button_apply.Enabled = true;
                    return;
                }
                button_save.Enabled = false;
                button_apply.Enabled = false;
            }
        }
        private void checkBox_MinTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_MinTemp.Checked == true)
            {
                button_save.Enabled = true;
                button_apply.Enabled = true;
            }
            else
            {
                if (checkBox_MaxTemp.Checked == true)
                {
                    button_save.Enabled = true;
                    button_apply.Enabled = true;
                    return;
                }
                else if (checkBox_avegTemp.Checked == true)
                {
                    button_save.Enabled = true;
                    button_apply.Enabled = true;
                    return;
                }

                button_save.Enabled = false;
                button_apply.Enabled = false;
            }
        }
        /// <summary>
        /// Follows the same rule as the maximum handler and only checks the other two boxes in a
        /// different order; the order does not change the result.
        /// </summary>
        private void checkBox_avegTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_avegTemp.Checked == true)
            {
                button_save.Enabled = true;
                button_apply.Enabled = true;
            }
            else
            {
                if (checkBox_MinTemp.Checked == true)
                {
                    button_save.Enabled = true;
                    button_apply.Enabled = true;
                    return;
                }
                else if (checkBox_MaxTemp.Checked == true)
                {
                    button_save.Enabled = true;
                    button_apply.Enabled = true;
                    return;
                }
                button_save.Enabled = false;
                button_apply.Enabled = false;
            }
        }
        private void comboBox_channelName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strChannelName = comboBox_channelName.SelectedItem.ToString();
        }
    }
}
