/*
 * Windows Forms dialog that edits two recording durations stored in seconds on fAnalysis.dcl,
 * record_inv and record_span, each shown as hour, minute and second spinners. Built from a
 * FormAnalysis, it splits both stored values into the spinners and disables the editing buttons
 * while dcl.isRecording is set. On apply it recombines the spinners, requires record_inv to exceed
 * record_span, writes both back and sets advacedSetFlag. Built from a FormMain instead, fAnalysis
 * stays null and a list of recording times is loaded from configuration into a CreatRecordTimeDT
 * table and mirrored into the list view, whose selected row drives deletion from that table.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MileRex.Business;

namespace MileRex
{
    public class FormAdvancedOption : Form
    {
        private IContainer components;
        private Panel panel_AdvancedOption;
        private TextBox textBox_currentTime;
        public Label label_currentTime;
        private NumericUpDown numUpDown_op_record_cycHour;
        private NumericUpDown numUpDown_op_record_cycMint;
        private NumericUpDown numUpDown_op_record_cycSec;
        public Label label_op_record_cycHour;
        public Label label_op_record_cycMint;
        public Label label_op_record_cycSec;
        public Label label_op_record_cyc;
        public Label label_startTime;
        private NumericUpDown numericUpDown_startHour;
        private NumericUpDown numericUpDown_startMini;
        private NumericUpDown numericUpDown_startSec;
        public Label label_interver_h;
        public Label label_interver_m;
        public Label label_interver_s;
        private ListView listView_AdvancedOption;
        private Timer timerSystemTime;
        public ColumnHeader columnHeader_startTime;
        public ColumnHeader columnHeader_index;
        public ColumnHeader columnHeader_recordTime;
        private Label label_AdOp_Cue;
        public GroupBox groupBox_AdvancedOptionList;
        public GroupBox groupBox_AdvancedOption;
        public Button button_colse;
        public Button button_delete;
        public Button button_clear;
        public Button button_apply;
        /// <summary>
        /// Zero-based index of the list view row chosen for deletion, or -1 when nothing is chosen;
        /// set by the selection handler and reset to -1 after each delete.
        /// </summary>
        private int itemsIndex = -1;
        private int recordCount;
        public FormAnalysis fAnalysis;
        private FormMain fm;
        private MileRex.Language.InitFormAdvanceOpton fao;
        /// <summary>
        /// Table behind the list view; created lazily by InitRecordTimeDT or
        /// InitRecordTimeDTFormConfig and never replaced once set.
        /// </summary>
        private MileRex.Business.CreatRecordTimeDT createDt;

        public FormAdvancedOption(FormAnalysis fAnalysis)
        {
            InitializeComponent();
            this.fAnalysis = fAnalysis;
            this.fm = fAnalysis.fm;
            // Must run after fAnalysis is assigned, because initStartTime returns at once while
            // fAnalysis is null.
            initStartTime();

            // While recording, the buttons that change settings are disabled; the cue label gets
            // its text but stays hidden, since the designer makes it invisible.
            if (fAnalysis.dcl.isRecording)
            {
                button_delete.Enabled = false;
                button_clear.Enabled = false;
                button_apply.Enabled = false;
                label_AdOp_Cue.Text = "录像中！";
            }

            fao = new MileRex.Language.InitFormAdvanceOpton(this);
            fao.setForm();
            fm.aFunction.setSystemICON(this);
        }

        /// <summary>
        /// fAnalysis is never set by this constructor, so initStartTime does nothing and the
        /// spinners keep their designer values: cycle seconds 1, every other spinner 0.
        /// </summary>
        public FormAdvancedOption(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            initStartTime();
            // The table has to exist before initListView, which enumerates createDt.table.
            InitRecordTimeDTFormConfig();
            initListView();

            fm.aFunction.setSystemICON(this);
        }

        /// <summary>
        /// Splits each stored second count into hours, minutes and seconds, e.g. record_inv 3725
        /// gives 1, 2 and 5. A count of 86400 or more yields an hour above the spinner Maximum of
        /// 23, so setting Value throws; the catch shows the exception and returns 1, leaving later
        /// spinners unchanged.
        /// </summary>
        private int initStartTime()
        {
            if (fAnalysis == null)
            {
                return 0;
            }
            try
            {
                int startHour = fAnalysis.dcl.record_inv / 3600;
                int startMint = (fAnalysis.dcl.record_inv % 3600) / 60;
                int startSec = (fAnalysis.dcl.record_inv % 3600) % 60;
                numericUpDown_startHour.Value = startHour;
                numericUpDown_startMini.Value = startMint;
                numericUpDown_startSec.Value = startSec;

                int recordSpanHour = fAnalysis.dcl.record_span / 3600;
                int recordSpanMint = (fAnalysis.dcl.record_span % 3600) / 60;
                int recordSpanSec = (fAnalysis.dcl.record_span % 3600) % 60;
                numUpDown_op_record_cycHour.Value = recordSpanHour;
                numUpDown_op_record_cycMint.Value = recordSpanMint;
                numUpDown_op_record_cycSec.Value = recordSpanSec;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return 1;
            }
            return 0;
        }

        public void InitRecordTimeDT()
        {
            if (createDt == null)
            {
                createDt = new MileRex.Business.CreatRecordTimeDT(fAnalysis);
            }
        }

        /// <summary>
        /// Only the first call loads anything, because the whole body runs only while createDt is
        /// null; when the configuration key has no entries the table is left created but empty.
        /// </summary>
        public void InitRecordTimeDTFormConfig()
        {
            if (createDt == null)
            {
                createDt = new MileRex.Business.CreatRecordTimeDT();

                //从Config文件读取，添加到createDT中
                ConfigOperation configOp = fm.aFunction.getConfigOp();
                Hashtable entries = configOp.configValueGet("MileRex/Comm/fAdvancedOption", null);
                if (entries == null)
                {
                    return;
                }

                foreach (DictionaryEntry entry in entries)
                {
                    string[] str = entry.Value.ToString().Split(new char[] { ';' });
                    // Each entry value is split on ';'. Field 0 is ignored, fields 1 and 3 are
                    // passed as text and field 2 must parse as an integer, so a value with fewer
                    // than four fields or a non-numeric third field throws out of this method.
                    createDt.addDataToDT(str[1], Convert.ToInt32(str[2]), str[3]);
                }
            }
        }

        /// <summary>
        /// Refreshes the read-only clock text box on every timer tick; the timer is enabled in
        /// InitializeComponent, and the text box is hidden by the designer.
        /// </summary>
        private void timerSystemTime_Tick(object sender, EventArgs e)
        {
            DateTime dateTime = DateTime.Now;

            textBox_currentTime.Text = dateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Zero-pads each part below 10 to two digits, e.g. 7, 5, 30 gives "07:05:30"; parts of 10
        /// or more are appended unchanged.
        /// </summary>
        public StringBuilder getStringTime(short hour, short mint, short sec)
        {
            StringBuilder strBuilder = new StringBuilder();
            if (hour <= 9)
            {
                strBuilder.Append("0");
            }

            strBuilder.Append(hour);
            strBuilder.Append(":");

            if (mint <= 9)
            {
                strBuilder.Append("0");
            }

            strBuilder.Append(mint.ToString());
            strBuilder.Append(":");

            if (sec <= 9)
            {
                strBuilder.Append("0");
            }

            strBuilder.Append(sec.ToString());

            return strBuilder;
        }

        /// <summary>
        /// A -1 from saveData keeps the dialog open so the user can correct the values; any other
        /// result closes it.
        /// </summary>
        private void button_apply_Click(object sender, EventArgs e)
        {
            if (-1 == saveData())
                return;
            Close();
        }

        private int saveData()
        {
            try
            {
                //起始录制时间
                short startHour = (short)numericUpDown_startHour.Value;
                short startMint = (short)numericUpDown_startMini.Value;
                short startSec = (short)numericUpDown_startSec.Value;

                //录制周期
                short recordSpanHour = (short)numUpDown_op_record_cycHour.Value;
                short recordSpanMint = (short)numUpDown_op_record_cycMint.Value;
                short recordSpanSec = (short)numUpDown_op_record_cycSec.Value;

                int startTotalTime = startHour * 60 * 60 + startMint * 60 + startSec;
                int recordSpanTotalTime = recordSpanHour * 60 * 60 + recordSpanMint * 60 + recordSpanSec;

                // The first spinner group must be strictly longer than the second: 00:10:00 (600)
                // against 00:10:00 (600) is rejected, while 600 against 00:09:59 (599) passes. The
                // largest total, 23:59:59, is 86399, so the short-to-int arithmetic cannot
                // overflow.
                if (startTotalTime <= recordSpanTotalTime)
                {
                    MessageBox.Show(fm.ds.MessageLanguage("intervalLong", fm.dfm.systemLanguage),
                        fm.ds.MessageLanguage("err", fm.dfm.systemLanguage),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);

                    return -1;
                }

                // Both values are written only after validation passes, and advacedSetFlag marks
                // that they came from this dialog. An exception in this block is shown and the
                // method still returns 0, so apply then closes the form.
                fAnalysis.dcl.record_inv = startTotalTime;
                fAnalysis.dcl.record_span = recordSpanTotalTime;

                fAnalysis.dcl.advacedSetFlag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return 0;
        }

        private void addItemsToLilstView(string[] columns, ListView listView)
        {
            ListViewItem listViewItem = new ListViewItem(columns);
            listView.Items.Add(listViewItem);
        }

        /// <summary>
        /// Rebuilds the list from scratch so numbering stays contiguous after deletes: rows are
        /// numbered from 1, and table columns 1 to 3 fill the remaining subitems.
        /// </summary>
        private int initListView()
        {
            listView_AdvancedOption.Items.Clear();
            int rowIndex = 0;
            foreach (DataRow dr in createDt.table.Rows)
            {
                rowIndex++;
                string[] column = new string[] { rowIndex.ToString(), dr.ItemArray[1].ToString(), dr.ItemArray[2].ToString(), dr.ItemArray[3].ToString() };
                ListViewItem listViewItem = new ListViewItem(column);
                listView_AdvancedOption.Items.Add(listViewItem);
            }

            return 0;
        }

        /// <summary>
        /// Adds a duration to a start time with carries, both given as {hour, minute, second}. For
        /// example {23,30,50} plus {1,45,20}: 70 seconds gives second 10 carry 1, 76 minutes gives
        /// minute 16 carry 1, and hour 25 becomes 01 on the next day.
        /// </summary>
        public StringBuilder getEndTime(short[] startTime, short[] lastTime, string date)
        {
            StringBuilder strBuilder = new StringBuilder();
            try
            {
                int secSum = startTime[2] + lastTime[2];
                int minCarry = secSum / 60;
                int secTemp = secSum % 60;
                int minSum = startTime[1] + lastTime[1] + minCarry;
                int hourCarry = minSum / 60;
                int minTemp = minSum % 60;
                int hourSum = startTime[0] + lastTime[0] + hourCarry;
                int hourEndTemp = 0;
                // The date must be year-month-day separated by '-'; the output date parts are not
                // zero-padded. A parse or date failure is shown and returns an empty builder,
                // since every append comes after the parsing.
                string[] strDate = date.Split(new char[] { '-' });

                int day = Convert.ToInt32(strDate[2]);
                int month = Convert.ToInt32(strDate[1]);
                int year = Convert.ToInt32(strDate[0]);

                // When the sum reaches 24 hours, exactly one day is added through
                // DateTime.AddDays, so month and year ends carry correctly, and the hour is
                // reduced modulo 24.
                if (hourSum >= 24)
                {
                    DateTime nextDate = new DateTime(year, month, day).AddDays(1);
                    day = nextDate.Day;
                    month = nextDate.Month;
                    year = nextDate.Year;
                    hourEndTemp = hourSum % 24;
                }
                else
                {
                    hourEndTemp = hourSum;
                }

                strBuilder.Append(year);
                strBuilder.Append("-");
                strBuilder.Append(month);
                strBuilder.Append("-");
                strBuilder.Append(day);
                strBuilder.Append(" ");
                if (hourEndTemp <= 9)
                {
                    strBuilder.Append("0");
                }

                strBuilder.Append(hourEndTemp);
                strBuilder.Append(":");
                if (minTemp <= 9)
                {
                    strBuilder.Append("0");
                }

                strBuilder.Append(minTemp.ToString());
                strBuilder.Append(":");
                if (secTemp <= 9)
                {
                    strBuilder.Append("0");
                }

                strBuilder.Append(secTemp.ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }

            return strBuilder;
        }

        /// <summary>
        /// Same carry arithmetic without a date, and hours do not wrap: {23,30,50} plus {1,45,20}
        /// gives "25:16:10".
        /// </summary>
        public StringBuilder getEndTime(short[] startTime, short[] lastTime)
        {
            StringBuilder strBuilder = new StringBuilder();
            try
            {
                int secSum = startTime[2] + lastTime[2];
                int minCarry = secSum / 60;
                int secTemp = secSum % 60;
                int minSum = startTime[1] + lastTime[1] + minCarry;
                int hourCarry = minSum / 60;
                int minTemp = minSum % 60;
                int hourSum = startTime[0] + lastTime[0] + hourCarry;
                int hourEndTemp = hourSum;

                if (hourEndTemp <= 9)
                {
                    strBuilder.Append("0");
                }

                strBuilder.Append(hourEndTemp);
                strBuilder.Append(":");
                if (minTemp <= 9)
                {
                    strBuilder.Append("0");
                }

                strBuilder.Append(minTemp.ToString());
                strBuilder.Append(":");
                if (secTemp <= 9)
                {
                    strBuilder.Append("0");
                }

                strBuilder.Append(secTemp.ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }

            return strBuilder;
        }

        private void button_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing has been selected since the last delete.
                if (-1 == this.itemsIndex)
                    return;
                if (this.itemsIndex == 0 && this.listView_AdvancedOption.Items.Count == this.itemsIndex)
                    return;
                // Delete, rebuild the list, then clear the selection, so a second click without a
                // new selection deletes nothing.
                this.createDt.delDataFromDT(this.itemsIndex);
                this.initListView();
                this.itemsIndex = -1;
                --this.recordCount;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void listView_AdvancedOption_ItemSelectionChanged(
          object sender,
          ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                // The event also fires when a row is deselected; returning here leaves itemsIndex
                // at the last selected row.
                if (this.listView_AdvancedOption.SelectedItems.Count == 0)
                    return;
                this.itemsIndex = Convert.ToInt16(this.listView_AdvancedOption.SelectedItems[0].Index);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void FormAdvancedOption_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Forces a garbage collection once the dialog has closed.
            GC.Collect();
        }

        private void button_clear_Click(object sender, EventArgs e)
        {
            // Removes every row and refreshes the list; itemsIndex and recordCount are left as
            // they are.
            this.createDt.table.Clear();
            this.initListView();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The clock, the cue label and the clear and delete buttons are
        /// invisible. The list group sits below the 145-pixel-high client area. Hour spinners are
        /// capped at 23 and minute and second spinners at 59, and the system-time timer is enabled
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAdvancedOption));
            this.panel_AdvancedOption = new Panel();
            this.textBox_currentTime = new TextBox();
            this.label_AdOp_Cue = new Label();
            this.button_clear = new Button();
            this.button_colse = new Button();
            this.button_delete = new Button();
            this.button_apply = new Button();
            this.groupBox_AdvancedOptionList = new GroupBox();
            this.listView_AdvancedOption = new ListView();
            this.columnHeader_index = new ColumnHeader();
            this.columnHeader_startTime = new ColumnHeader();
            this.columnHeader_recordTime = new ColumnHeader();
            this.groupBox_AdvancedOption = new GroupBox();
            this.numericUpDown_startHour = new NumericUpDown();
            this.label_op_record_cyc = new Label();
            this.numericUpDown_startMini = new NumericUpDown();
            this.label_op_record_cycSec = new Label();
            this.numericUpDown_startSec = new NumericUpDown();
            this.label_op_record_cycMint = new Label();
            this.label_interver_h = new Label();
            this.label_op_record_cycHour = new Label();
            this.label_interver_m = new Label();
            this.numUpDown_op_record_cycSec = new NumericUpDown();
            this.label_interver_s = new Label();
            this.numUpDown_op_record_cycMint = new NumericUpDown();
            this.label_startTime = new Label();
            this.numUpDown_op_record_cycHour = new NumericUpDown();
            this.label_currentTime = new Label();
            this.timerSystemTime = new Timer(this.components);
            this.panel_AdvancedOption.SuspendLayout();
            this.groupBox_AdvancedOptionList.SuspendLayout();
            this.groupBox_AdvancedOption.SuspendLayout();
            ((ISupportInitialize)this.numericUpDown_startHour).BeginInit();
            ((ISupportInitialize)this.numericUpDown_startMini).BeginInit();
            ((ISupportInitialize)this.numericUpDown_startSec).BeginInit();
            ((ISupportInitialize)this.numUpDown_op_record_cycSec).BeginInit();
            ((ISupportInitialize)this.numUpDown_op_record_cycMint).BeginInit();
            ((ISupportInitialize)this.numUpDown_op_record_cycHour).BeginInit();
            this.SuspendLayout();
            this.panel_AdvancedOption.Controls.Add(this.textBox_currentTime);
            this.panel_AdvancedOption.Controls.Add(this.label_AdOp_Cue);
            this.panel_AdvancedOption.Controls.Add(this.button_clear);
            this.panel_AdvancedOption.Controls.Add(this.button_colse);
            this.panel_AdvancedOption.Controls.Add(this.button_delete);
            this.panel_AdvancedOption.Controls.Add(this.button_apply);
            this.panel_AdvancedOption.Controls.Add(this.groupBox_AdvancedOptionList);
            this.panel_AdvancedOption.Controls.Add(this.groupBox_AdvancedOption);
            this.panel_AdvancedOption.Controls.Add(this.label_currentTime);
            this.panel_AdvancedOption.Dock = DockStyle.Fill;
            this.panel_AdvancedOption.Location = new Point(0, 0);
            this.panel_AdvancedOption.Name = "panel_AdvancedOption";
            this.panel_AdvancedOption.Size = new Size(363, 145);
            this.panel_AdvancedOption.TabIndex = 0;
            this.textBox_currentTime.Location = new Point(140, 267);
            this.textBox_currentTime.Name = "textBox_currentTime";
            this.textBox_currentTime.ReadOnly = true;
            this.textBox_currentTime.Size = new Size(195, 21);
            this.textBox_currentTime.TabIndex = 91;
            this.textBox_currentTime.Visible = false;
            this.label_AdOp_Cue.AutoSize = true;
            this.label_AdOp_Cue.Location = new Point(108, 335);
            this.label_AdOp_Cue.Name = "label_AdOp_Cue";
            this.label_AdOp_Cue.Size = new Size(0, 12);
            this.label_AdOp_Cue.TabIndex = 106;
            this.label_AdOp_Cue.Visible = false;
            this.button_clear.Location = new Point(24, 186);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new Size(75, 23);
            this.button_clear.TabIndex = 103;
            this.button_clear.Text = "全部清除";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Visible = false;
            this.button_clear.Click += new EventHandler(this.button_clear_Click);
            this.button_colse.Location = new Point(260, 111);
            this.button_colse.Name = "button_colse";
            this.button_colse.Size = new Size(75, 23);
            this.button_colse.TabIndex = 105;
            this.button_colse.Text = "取消";
            this.button_colse.UseVisualStyleBackColor = true;
            this.button_colse.Click += new EventHandler(this.button_cancle_Click);
            this.button_delete.Location = new Point(111, 186);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new Size(75, 23);
            this.button_delete.TabIndex = 104;
            this.button_delete.Text = "删除";
            this.button_delete.UseVisualStyleBackColor = true;
            this.button_delete.Visible = false;
            this.button_delete.Click += new EventHandler(this.button_delete_Click);
            this.button_apply.Location = new Point(177, 111);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new Size(75, 23);
            this.button_apply.TabIndex = 102;
            this.button_apply.Text = "确定";
            this.button_apply.UseVisualStyleBackColor = true;
            this.button_apply.Click += new EventHandler(this.button_apply_Click);
            this.groupBox_AdvancedOptionList.Controls.Add(this.listView_AdvancedOption);
            this.groupBox_AdvancedOptionList.Location = new Point(21, 313);
            this.groupBox_AdvancedOptionList.Name = "groupBox_AdvancedOptionList";
            this.groupBox_AdvancedOptionList.Size = new Size(339, 19);
            this.groupBox_AdvancedOptionList.TabIndex = 101;
            this.groupBox_AdvancedOptionList.TabStop = false;
            this.groupBox_AdvancedOptionList.Text = "录制时间列表";
            this.listView_AdvancedOption.Columns.AddRange(new ColumnHeader[3]
      {
        this.columnHeader_index,
        this.columnHeader_startTime,
        this.columnHeader_recordTime
      });
            this.listView_AdvancedOption.Dock = DockStyle.Fill;
            this.listView_AdvancedOption.FullRowSelect = true;
            this.listView_AdvancedOption.Location = new Point(3, 17);
            this.listView_AdvancedOption.Name = "listView_AdvancedOption";
            this.listView_AdvancedOption.Size = new Size(333, 0);
            this.listView_AdvancedOption.TabIndex = 0;
            this.listView_AdvancedOption.UseCompatibleStateImageBehavior = false;
            this.listView_AdvancedOption.View = View.Details;
            this.listView_AdvancedOption.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.listView_AdvancedOption_ItemSelectionChanged);
            this.columnHeader_index.Text = "序号";
            this.columnHeader_index.Width = 50;
            this.columnHeader_startTime.Text = "开始时间";
            this.columnHeader_startTime.TextAlign = HorizontalAlignment.Center;
            this.columnHeader_startTime.Width = 143;
            this.columnHeader_recordTime.Text = "录制时间";
            this.columnHeader_recordTime.TextAlign = HorizontalAlignment.Center;
            this.columnHeader_recordTime.Width = 131;
            this.groupBox_AdvancedOption.Controls.Add(this.numericUpDown_startHour);
            this.groupBox_AdvancedOption.Controls.Add(this.label_op_record_cyc);
            this.groupBox_AdvancedOption.Controls.Add(this.numericUpDown_startMini);
            this.groupBox_AdvancedOption.Controls.Add(this.label_op_record_cycSec);
            this.groupBox_AdvancedOption.Controls.Add(this.numericUpDown_startSec);
            this.groupBox_AdvancedOption.Controls.Add(this.label_op_record_cycMint);
            this.groupBox_AdvancedOption.Controls.Add(this.label_interver_h);
            this.groupBox_AdvancedOption.Controls.Add(this.label_op_record_cycHour);
            this.groupBox_AdvancedOption.Controls.Add(this.label_interver_m);
            this.groupBox_AdvancedOption.Controls.Add(this.numUpDown_op_record_cycSec);
            this.groupBox_AdvancedOption.Controls.Add(this.label_interver_s);
            this.groupBox_AdvancedOption.Controls.Add(this.numUpDown_op_record_cycMint);
            this.groupBox_AdvancedOption.Controls.Add(this.label_startTime);
            this.groupBox_AdvancedOption.Controls.Add(this.numUpDown_op_record_cycHour);
            this.groupBox_AdvancedOption.Location = new Point(12, 12);
            this.groupBox_AdvancedOption.Name = "groupBox_AdvancedOption";
            this.groupBox_AdvancedOption.Size = new Size(335, 87);
            this.groupBox_AdvancedOption.TabIndex = 100;
            this.groupBox_AdvancedOption.TabStop = false;
            this.groupBox_AdvancedOption.Text = "高级设置";
            this.numericUpDown_startHour.Location = new Point(88, 22);
            this.numericUpDown_startHour.Maximum = new decimal(new int[4] { 23, 0, 0, 0 });
            this.numericUpDown_startHour.Name = "numericUpDown_startHour";
            this.numericUpDown_startHour.Size = new Size(40, 21);
            this.numericUpDown_startHour.TabIndex = 99;
            this.label_op_record_cyc.AutoSize = true;
            this.label_op_record_cyc.Location = new Point(11, 56);
            this.label_op_record_cyc.Name = "label_op_record_cyc";
            this.label_op_record_cyc.Size = new Size(53, 12);
            this.label_op_record_cyc.TabIndex = 79;
            this.label_op_record_cyc.Text = "录制时间";
            this.numericUpDown_startMini.Location = new Point(163, 22);
            this.numericUpDown_startMini.Maximum = new decimal(new int[4] { 59, 0, 0, 0 });
            this.numericUpDown_startMini.Name = "numericUpDown_startMini";
            this.numericUpDown_startMini.Size = new Size(40, 21);
            this.numericUpDown_startMini.TabIndex = 98;
            this.label_op_record_cycSec.AutoSize = true;
            this.label_op_record_cycSec.Location = new Point(287, 57);
            this.label_op_record_cycSec.Name = "label_op_record_cycSec";
            this.label_op_record_cycSec.Size = new Size(17, 12);
            this.label_op_record_cycSec.TabIndex = 82;
            this.label_op_record_cycSec.Text = "秒";
            this.numericUpDown_startSec.Location = new Point(236, 22);
            this.numericUpDown_startSec.Maximum = new decimal(new int[4] { 59, 0, 0, 0 });
            this.numericUpDown_startSec.Name = "numericUpDown_startSec";
            this.numericUpDown_startSec.Size = new Size(40, 21);
            this.numericUpDown_startSec.TabIndex = 97;
            this.label_op_record_cycMint.AutoSize = true;
            this.label_op_record_cycMint.Location = new Point(211, 57);
            this.label_op_record_cycMint.Name = "label_op_record_cycMint";
            this.label_op_record_cycMint.Size = new Size(17, 12);
            this.label_op_record_cycMint.TabIndex = 83;
            this.label_op_record_cycMint.Text = "分";
            this.label_interver_h.AutoSize = true;
            this.label_interver_h.Location = new Point(138, 27);
            this.label_interver_h.Name = "label_interver_h";
            this.label_interver_h.Size = new Size(17, 12);
            this.label_interver_h.TabIndex = 96;
            this.label_interver_h.Text = "时";
            this.label_op_record_cycHour.AutoSize = true;
            this.label_op_record_cycHour.Location = new Point(138, 57);
            this.label_op_record_cycHour.Name = "label_op_record_cycHour";
            this.label_op_record_cycHour.Size = new Size(17, 12);
            this.label_op_record_cycHour.TabIndex = 84;
            this.label_op_record_cycHour.Text = "时";
            this.label_interver_m.AutoSize = true;
            this.label_interver_m.Location = new Point(211, 27);
            this.label_interver_m.Name = "label_interver_m";
            this.label_interver_m.Size = new Size(17, 12);
            this.label_interver_m.TabIndex = 95;
            this.label_interver_m.Text = "分";
            this.numUpDown_op_record_cycSec.Location = new Point(236, 52);
            this.numUpDown_op_record_cycSec.Maximum = new decimal(new int[4] { 59, 0, 0, 0 });
            this.numUpDown_op_record_cycSec.Name = "numUpDown_op_record_cycSec";
            this.numUpDown_op_record_cycSec.Size = new Size(40, 21);
            this.numUpDown_op_record_cycSec.TabIndex = 87;
            this.numUpDown_op_record_cycSec.Value = new decimal(new int[4] { 1, 0, 0, 0 });
            this.label_interver_s.AutoSize = true;
            this.label_interver_s.Location = new Point(287, 27);
            this.label_interver_s.Name = "label_interver_s";
            this.label_interver_s.Size = new Size(17, 12);
            this.label_interver_s.TabIndex = 94;
            this.label_interver_s.Text = "秒";
            this.numUpDown_op_record_cycMint.Location = new Point(163, 52);
            this.numUpDown_op_record_cycMint.Maximum = new decimal(new int[4] { 59, 0, 0, 0 });
            this.numUpDown_op_record_cycMint.Name = "numUpDown_op_record_cycMint";
            this.numUpDown_op_record_cycMint.Size = new Size(40, 21);
            this.numUpDown_op_record_cycMint.TabIndex = 88;
            this.label_startTime.AutoSize = true;
            this.label_startTime.Location = new Point(11, 27);
            this.label_startTime.Name = "label_startTime";
            this.label_startTime.Size = new Size(53, 12);
            this.label_startTime.TabIndex = 93;
            this.label_startTime.Text = "录制周期";
            this.numUpDown_op_record_cycHour.Location = new Point(88, 52);
            this.numUpDown_op_record_cycHour.Maximum = new decimal(new int[4] { 23, 0, 0, 0 });
            this.numUpDown_op_record_cycHour.Name = "numUpDown_op_record_cycHour";
            this.numUpDown_op_record_cycHour.Size = new Size(40, 21);
            this.numUpDown_op_record_cycHour.TabIndex = 89;
            this.label_currentTime.AutoSize = true;
            this.label_currentTime.Location = new Point(52, 272);
            this.label_currentTime.Name = "label_currentTime";
            this.label_currentTime.Size = new Size(77, 12);
            this.label_currentTime.TabIndex = 90;
            this.label_currentTime.Text = "系统当前时间";
            this.label_currentTime.Visible = false;
            this.timerSystemTime.Enabled = true;
            this.timerSystemTime.Tick += new EventHandler(this.timerSystemTime_Tick);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(363, 145);
            this.Controls.Add(this.panel_AdvancedOption);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "FormAdvancedOption";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "高级设置";
            this.FormClosed += new FormClosedEventHandler(this.FormAdvancedOption_FormClosed);
            this.panel_AdvancedOption.ResumeLayout(false);
            this.panel_AdvancedOption.PerformLayout();
            this.groupBox_AdvancedOptionList.ResumeLayout(false);
            this.groupBox_AdvancedOption.ResumeLayout(false);
            this.groupBox_AdvancedOption.PerformLayout();
            ((ISupportInitialize)this.numericUpDown_startHour).EndInit();
            ((ISupportInitialize)this.numericUpDown_startMini).EndInit();
            ((ISupportInitialize)this.numericUpDown_startSec).EndInit();
            ((ISupportInitialize)this.numUpDown_op_record_cycSec).EndInit();
            ((ISupportInitialize)this.numUpDown_op_record_cycMint).EndInit();
            ((ISupportInitialize)this.numUpDown_op_record_cycHour).EndInit();
            this.ResumeLayout(false);
        }
    }
}
