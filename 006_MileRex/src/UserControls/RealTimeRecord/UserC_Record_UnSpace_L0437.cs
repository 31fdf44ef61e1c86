/*
 * Edits a list of timed recording entries and writes them back to the parent recording control's
 * temporary record data. Each entry has a start clock time, a duration and a frame count. The
 * constructor must run InitializeComponent, then store UC_record, then read UC_IR_subwin from it,
 * because initEvent reads both. initFormData fills rows from UC_record.temp_dataRecord and, when
 * the channel's record style is UnSpace, from the channel's stored table. Adding a row, editing a
 * cell and changing the speed all go through updataRecordFrameCout, which keeps the third column
 * equal to duration seconds times the speed box; Apply turns the rows into new DataTable rows and
 * stores the speed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Component;
using MileRex.Data;

namespace MileRex.UserControls.RealTimeRecord
{
    public partial class UserC_Record_UnSpace_L0437 : UserControl
    {
        /// <summary>
        /// 定时录制
        /// </summary>
        /// <param name="UC_record"></param>
        public UserC_Record_UnSpace_L0437(UserC_Record UC_record)
        {
            InitializeComponent();

            this.UC_record = UC_record;

            initDataObject();
            initFunctionObject();
        }

        public void initDataObject()
        {
           
            dataAssign();
        }

        public void dataAssign()
        {
            // Setting Parent adds this control to UC_record's Controls; it stays hidden until the
            // owner makes it visible.
            this.Parent = UC_record;
            UC_IR_subwin = UC_record.UC_IR_subwin;
            this.Visible = false;
        }

        public void initFunctionObject()
        {
            
            initEvent();
        }

        public void initEvent()
        {
            try
            {
                // initForm runs before initFormData and the speed assignment so that the
                // per-column editors are set before rows appear; any exception in this block is
                // logged and shown instead of leaving the constructor.
                initForm();
                initFormData();
                // The channel's stored frame rate replaces the designer default of 25, and the
                // rows' frame counts follow it.
                numUpDown_speed.Value = UC_IR_subwin.dcl.IrSet_DataRecording.framSpeed;

                columnHeader_endTe_L0409.Name = "endTe_L0409";
                columnHeader_startTime_L0890.Name = "startTime_L0625";
                columnHeader_FrameCount_L0627.Name = "recordCount_L0627";
            }
            catch (Exception er)
            {
                FileIOOperate.WriteLog(er.ToString(), ""); 
                MessageBox.Show(er.ToString());
            }
 
        }

        private void initForm()
        {
            // Three entries are added in the order of the three columns: the first two are edited
            // with a date-time picker, and the third is read-only with limits 1 to 25.
            com_listView_Space.ComList_item = new List<com_item>();
            Component.com_item column1 = new com_item();
            Component.com_item column2 = new com_item();
            Component.com_item column3 = new com_item();
            column1.ItemType = ControlType.DateTimePicker;
            column2.ItemType = ControlType.DateTimePicker;
            column3.Flag_Edit = false;
            column3.Num_MaxValue = 25;
            column3.Num_minValue = 1;

            com_listView_Space.ComList_item.Add(column1);
            com_listView_Space.ComList_item.Add(column2);
            com_listView_Space.ComList_item.Add(column3);
        }

        private void initFormData()
        {
            // Clearing first drops the placeholder row "1" that InitializeComponent adds.
            com_listView_Space.Items.Clear();
            for (int i = 0; i < UC_record.temp_dataRecord.dataTable.Rows.Count; i++)
            {
                ListViewItem item = new ListViewItem();
                item.Text = UC_record.temp_dataRecord.dataTable.Rows[i][MileRex.Data.DataChannelSubItem.DataRecording.StartTime].ToString();
                ListViewItem.ListViewSubItem subItem1 = new ListViewItem.ListViewSubItem();

                DateTime datetime = UC_record.LongToDataTime((long)UC_record.temp_dataRecord.dataTable.Rows[i][MileRex.Data.DataChannelSubItem.DataRecording.Span]);
                TimeSpan ts = new TimeSpan(datetime.Hour, datetime.Minute, datetime.Second);
                // The second column shows the start time plus the stored span's hour, minute and
                // second as a clock time; the third column shows the row's Speed value.
                subItem1.Text = Convert.ToDateTime(UC_record.temp_dataRecord.dataTable.Rows[i][MileRex.Data.DataChannelSubItem.DataRecording.StartTime]).Add(ts).ToString("HH:mm:ss");

                ListViewItem.ListViewSubItem subItem2 = new ListViewItem.ListViewSubItem();
                subItem2.Text = UC_record.temp_dataRecord.dataTable.Rows[i][MileRex.Data.DataChannelSubItem.DataRecording.Speed].ToString();

                item.SubItems.Add(subItem1);
                item.SubItems.Add(subItem2);
                com_listView_Space.Items.Add(item);
            }


            //自动采集录制
            if (UC_IR_subwin.dcl.IrSet_DataRecording.recordStyle == RecordStyle.UnSpace)
            {
                foreach (DataRow row in UC_IR_subwin.dcl.IrSet_DataRecording.dataTable.Rows)
                {
                    // Example: a Span of 10 and a framSpeed of 25 give "00:00:10" in the second
                    // column and 250 in the third; the start column drops the date part.
                    ListViewItem item = new ListViewItem(new string[] 
                    {
                         (Convert.ToDateTime(row[MileRex.Data.DataChannelSubItem.DataRecording.StartTime])).ToString("HH:mm:ss"),
                         TimeSpan.FromSeconds(Convert.ToInt32(row[MileRex.Data.DataChannelSubItem.DataRecording.Span])).ToString(),
                         (Convert.ToInt32(row[MileRex.Data.DataChannelSubItem.DataRecording.Span]) * UC_record.temp_dataRecord.framSpeed).ToString()
                    });
                    com_listView_Space.Items.Add(item);
                }
            }
        }

        private void button_add_L0202_Click(object sender, EventArgs e)
        {
            // A new row starts at the current clock time with a 10-second duration;
            // updataRecordFrameCout overwrites its third cell at once, e.g. 10 × 25 = 250 frames.
            ListViewItem item1 = new ListViewItem(DateTime.Now.ToString("HH:mm:ss"));
            ListViewItem.ListViewSubItem subItem1 = new ListViewItem.ListViewSubItem(item1, "00:00:10");
            ListViewItem.ListViewSubItem subItem2 = new ListViewItem.ListViewSubItem(item1, "00:00:10");

            item1.SubItems.Add(subItem1);
            item1.SubItems.Add(subItem2);
            com_listView_Space.Items.Add(item1);

            updataRecordFrameCout(item1);
        }

        private void com_listViewEditItem1_OnValueCheaked(object sender, ListViewItem listItem, ListViewItem.ListViewSubItem selectSub)
        {
            ((ListViewItem.ListViewSubItem)((Control)sender).Tag).Tag = "1";//用于控制是否保存

            if (listItem.SubItems.IndexOf(selectSub) == 2) return;
            DateTime time0;
            if (!DateTime.TryParse(listItem.Text, out time0) || !DateTime.TryParse(listItem.SubItems[1].Text, out time0))
            {
                MessageBox.Show(UC_record.fm.languageFun.GetCodeText("C037"));
                return;
            }
            if (Convert.ToDateTime(listItem.Text) > Convert.ToDateTime(listItem.SubItems[1].Text))
            {
                MessageBox.Show(UC_record.fm.languageFun.GetCodeText("C038"));
                if (listItem.SubItems.IndexOf(selectSub) == 0)
                {
                    listItem.Text = selectSub.Text;
                }
                if (listItem.SubItems.IndexOf(selectSub) == 1)
                {
                    selectSub.Text = listItem.Text;
                }
            }
        }

        private void button_delete_L0143_Click(object sender, EventArgs e)
        {
            int count = com_listView_Space.SelectedItems.Count;
            // Removal runs from the last selected index down, because each Remove shrinks
            // SelectedItems and would shift the indices still to be visited.
            for (int i = count - 1; i >= 0; i--)
            {
                com_listView_Space.Items.Remove(com_listView_Space.SelectedItems[i]);
            }
        }

        /// <summary>
        /// 应用录制设置
        /// </summary>
        public void Apply()
        {
            int TotalSecond = 0;
            DataRow row = null;
            // Each list row becomes a new row appended to temp_dataRecord.dataTable, and rows
            // already in the table stay. Start or duration text that can't be parsed makes
            // Convert.ToDateTime throw, and nothing here catches it.
            for (int i = 0; i < com_listView_Space.Items.Count; i++)
            {
                row = UC_record.temp_dataRecord.dataTable.NewRow();

                DateTime date = DateTime.Now;
                date = Convert.ToDateTime(com_listView_Space.Items[i].Text);
                row[MileRex.Data.DataChannelSubItem.DataRecording.StartTime] = date;
                // The second cell is read as a time of day, so "00:01:30" is stored as a Span of
                // 90 seconds.
                row[MileRex.Data.DataChannelSubItem.DataRecording.Span] = Convert.ToDateTime(com_listView_Space.Items[i].SubItems[1].Text).TimeOfDay.TotalSeconds;
                UC_record.temp_dataRecord.dataTable.Rows.Add(row);
            }
            UC_record.temp_dataRecord.recordTime = TotalSecond;
            UC_record.temp_dataRecord.framSpeed = (int)numUpDown_speed.Value;
        }

        private void com_listView_Space_OnValueCheaked(object sender, ListViewItem listItem, ListViewItem.ListViewSubItem selectSub)
        {
            // Any edited cell recomputes the row's frame count, so a changed duration shows at
            // once.
            updataRecordFrameCout(listItem);
        }

        private void com_listView_Space_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The delete button is enabled only while a row is selected; before the first
            // selection change it keeps its designer state.
            button_delete_L0143.Enabled = com_listView_Space.SelectedItems.Count > 0;
        }

        /// <summary>
        /// 更新一行的录制帧数
        /// </summary>
        /// <param name="listItem"></param>
        public void updataRecordFrameCout(ListViewItem listItem)
        {
            // The second cell is taken as a duration: its time-of-day seconds are multiplied by
            // the speed and rounded by Convert.ToInt32, e.g. "00:00:10" at speed 25 gives 250.
            DateTime endTime = Convert.ToDateTime(listItem.SubItems[1].Text);
            int speed = (int)numUpDown_speed.Value;
            int span = Convert.ToInt32(endTime.TimeOfDay.TotalSeconds * speed);
            listItem.SubItems[2].Text = span.ToString();
        }

        /// <summary>
        /// 更新所有帧数
        /// </summary>
        public void updataFrameCount()
        {
            foreach (ListViewItem item in com_listView_Space.Items)
            {
                updataRecordFrameCout(item);
            }
        }

      

        private void numUpDown_speed_ValueChanged(object sender, EventArgs e)
        {
            // Changing the speed rewrites the frame count of every row, including rows loaded in
            // initFormData.
            updataFrameCount();
        }
    }
}
