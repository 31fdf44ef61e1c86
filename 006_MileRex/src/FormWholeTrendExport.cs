/*
 * Exports the maximum and/or minimum temperature series of a whole-trend view to a delimited text
 * file. The constructor takes its arrays and context objects from the FormWholeTrend passed in.
 * The user picks a path with Save As and ticks at least one series, which enables Save. Save or
 * Apply checks the path, then switchTemp picks an array pair by PanelClick and printTemp writes
 * it. printTemp opens swWrite through InitTxt, writes each ticked section, then flushes, closes
 * and disposes the writer before reporting. The writer therefore lives only for the length of one
 * export.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MileRex.Language;

namespace MileRex
{
    public partial class FormWholeTrendExport:Form
    {
        public FormMain fm;
        private DataAccess.DataSql ds;
        private FormAnalysis fAnalysis;
        private FormWholeTrend fWTrend;
        private StreamWriter swWrite;

        private String logpath;
        /// <summary>
        /// The four arrays are references to FormWholeTrend's arrays, not copies, so element
        /// changes made there after construction show up in the export.
        /// </summary>
        private float[] w_MaxTemp;
        private float[] w_MinTemp;
        private float[] p_MaxTemp;
        private float[] p_MinTemp;

        /// <summary>
        /// These three strings are message keys passed to MessageLanguage, which returns the text
        /// in the current system language.
        /// </summary>
        private string info = "info";
        private string selectpath = "selectpath";
        private string incorrectpath = "incorrectpath";

        public FormWholeTrendExport(FormWholeTrend fWTrend)
        {
            InitializeComponent();
            this.fWTrend = fWTrend;
            this.fAnalysis = fWTrend.fAnalysis;
            this.fm = fWTrend.fAnalysis.fm;
            this.ds = fWTrend.fAnalysis.fm.ds;
            w_MaxTemp = fWTrend.w_maxTemp;
            w_MinTemp = fWTrend.w_minTemp;
            p_MaxTemp = fWTrend.p_maxTemp;
            p_MinTemp = fWTrend.p_minTemp;

            InitFormWholeTrendExport fwtexport = new InitFormWholeTrendExport(this);
            fwtexport.setForm();

            // The data-type box shows language entry 11 when PanelClick is set and entry 10
            // otherwise, matching the array pair switchTemp will choose.
            if (!fWTrend.PanelClick)
            {
                textBox_dataType.Text = fwtexport.dl.language[10].text;
            }
            else
            {
                textBox_dataType.Text = fwtexport.dl.language[11].text;
            }

            channelNameInit();
            fm.aFunction.setSystemICON(this);

        }

        /******初始化写文件*****/
        public void InitTxt(string sCurDate)
        {
            // The output path is read from the path box, not from the argument. A file that does
            // not exist yet is created; an existing file is opened for appending, so repeated
            // exports add to the end of it.
            if (sCurDate != "" || sCurDate != null)
            {
                logpath = textBox_savePath.Text.ToString();
            }
            if (!File.Exists(logpath))
            {
                swWrite = File.CreateText(logpath);
            }
            else
            {
                swWrite = File.AppendText(logpath);
            }
        }
        public void channelNameInit()
        {
            uint index = fAnalysis.formIndex;
            // Builds the single combo entry from the analysis form index and file name; for
            // example, index 3 and file "a.irx" give "IR_3 -- a.irx".
            string channelName = "IR_" + index + " -- " + fAnalysis.dcl.fileName;
            comboBox_channelName.Text = channelName;
            comboBox_channelName.Items.Add(channelName);
            comboBox_channelName.SelectedIndex = 0;
        }

        private void button_saveTo_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd_saveTo = new SaveFileDialog();
            sfd_saveTo.Filter = "*csv|(CSV)*.csv";
            sfd_saveTo.AddExtension = true;
            if (sfd_saveTo.ShowDialog() == DialogResult.OK)
            {
                // The chosen name goes into the path box only when fileExsit returns true;
                // otherwise the box keeps its previous text.
                if (!fm.aFunction.fileExsit(sfd_saveTo.FileName))
                    return;
                this.textBox_savePath.Text = sfd_saveTo.FileName;
            }
        }
        /// <summary>
        /// 输出数据到指定的文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_save_Click(object sender, EventArgs e)
        {
            /**获取保存数据的文件名**/
            if (this.textBox_savePath.Text.Trim() == "")
            {
                MessageBox.Show(fm.ds.MessageLanguage(selectpath, fm.dfm.systemLanguage), fm.ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The folder must already exist. For "C:\missing\a.csv", the directory "C:\missing"
            // fails Directory.Exists, so a message is shown and nothing is written.
            string directoryName = Path.GetDirectoryName(this.textBox_savePath.Text.Trim());
            if (!Directory.Exists(directoryName))
            {
                MessageBox.Show(fm.ds.MessageLanguage(incorrectpath,fm.dfm.systemLanguage), fm.ds.MessageLanguage(info,fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string extension = Path.GetExtension(this.textBox_savePath.Text).Trim();
            extension = extension.ToUpper();
            switchTemp(extension);
            this.Close();
        }
        /// <summary>
        /// Runs the same checks and export as Save but leaves the form open.
        /// </summary>
        private void button_apply_Click(object sender, EventArgs e)
        {
            if (this.textBox_savePath.Text.Trim() == "")
            {
                MessageBox.Show(fm.ds.MessageLanguage(selectpath, fm.dfm.systemLanguage), fm.ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string directoryName = Path.GetDirectoryName(this.textBox_savePath.Text.Trim());
            if (!Directory.Exists(directoryName))
            {
                MessageBox.Show(fm.ds.MessageLanguage(incorrectpath, fm.dfm.systemLanguage), fm.ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string extension = Path.GetExtension(this.textBox_savePath.Text).Trim();
            extension = extension.ToUpper();
            switchTemp(extension);
        }
        private void button_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        public void switchTemp(string strExtension)
        {            
            // PanelClick set exports the w_ pair; cleared exports the p_ pair.
            if (fWTrend.PanelClick)
            {
                printTemp(w_MaxTemp, w_MinTemp);
            }
            else
            { 
                printTemp(p_MaxTemp, p_MinTemp);
            }
        }
        private void printTemp(float[] MaxTemp, float[] MinTemp)
        {
            DateTime d = DateTime.Now;
            string sCurDate = d.ToShortDateString();

            // swWrite must be opened here before any Write call below.
            InitTxt(fm.dfm.importFilePath);

            int outCount = 0;
            if ((checkBox_MaxTemp.Checked))
            {
                swWrite.Write("MaxTemp");
                swWrite.Write("\r\n");
                // All values go on one line, each followed by a separator, including the last one.
                // Two values with a comma separator give "v1,v2,". Each value is formatted by
                // getTempDataStr using the current temperature format. The counter is a short, so
                // an array longer than 32767 elements makes it wrap negative and the indexing
                // throw.
                for (short i = 0; i < MaxTemp.Length; i++)
                { 
                    swWrite.Write(fm.proFunction.getTempDataStr(fm.dfm.tempFormat, MaxTemp[i], false, 2));
                    switchCultureInfo();
                    if (i > 0 && i % MaxTemp.Length == 0)
                        swWrite.Write("\n");
                }
            }
            if (checkBoxMinTemp.Checked)
            {
                // The leading line break puts the MinTemp header below the MaxTemp line; if only
                // MinTemp is ticked, the file starts with an empty line.
                swWrite.Write("\r\n");
                swWrite.Write("MinTemp");
                swWrite.Write("\r\n");
                for (short i = 0; i < MinTemp.Length; i++)
                {
                    swWrite.Write(fm.proFunction.getTempDataStr(fm.dfm.tempFormat, MinTemp[i], false, 2));
                    switchCultureInfo();
                    if (i > 0 && i % MinTemp.Length == 0)
                        swWrite.Write("\n");
                }
            }
            outCount++;
            // The writer is flushed and released before the message appears, so the file is
            // complete and unlocked while the user reads it.
            swWrite.Flush();
            swWrite.Close();
            swWrite.Dispose();

            string tempData = "export";
            string tempData2 = "tempdata";
            string info = "info";
            MessageBox.Show(ds.MessageLanguage(tempData, fm.dfm.systemLanguage) + " " + outCount.ToString() + " " + ds.MessageLanguage(tempData2, fm.dfm.systemLanguage), ds.MessageLanguage(info,fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }
        //数据分隔符要根据系统设置不同，
        //在中文操作系统中使用逗号分隔，在欧洲一些国家中使用分号分隔
        private void switchCultureInfo()
        {
            // checkAsComma returning true selects a semicolon; false selects a comma.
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
        /// Only shows the export-success message; it writes no data.
        /// </summary>
        public void importXlsFormat()
        { 
            string info = "info";
            string exportsuc = "exportsuc";

            MessageBox.Show(ds.MessageLanguage(exportsuc, fm.dfm.systemLanguage), ds.MessageLanguage(info,fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void checkBox_MaxTemp_CheckedChanged(object sender, EventArgs e)
        {
            // Save is enabled whenever at least one series box is ticked. Both handlers compute
            // the same result, so the order of toggling does not matter.
            if (checkBox_MaxTemp.Checked)
            {
                button_save.Enabled = true;
            }
            else if (checkBoxMinTemp.Checked)
            {
                button_save.Enabled = true;
            }
            else
            {
                button_save.Enabled = false;
            }
        }

        private void checkBoxMinTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxMinTemp.Checked)
            {
                button_save.Enabled = true;
            }
            else if (checkBox_MaxTemp.Checked)
            {
                button_save.Enabled = true;
            }
            else
            {
                button_save.Enabled = false;
            }
        }
    }
}
