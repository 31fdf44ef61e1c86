/*
 * Settings page for timed recording, with a time picker used as a duration and a frame-rate
 * spinner, both bound to application settings. The constructor parents the page, hidden, under
 * UC_record and takes the frame rate from the IR channel. Apply then writes the chosen values into
 * UC_record.temp_dataRecord.
 */
using System;
using System.Windows.Forms;

namespace MileRex.UserControls.RealTimeRecord
{
    /// <summary>
    /// 定时录像
    /// </summary>
    public partial class UserC_Record_FixTime : UserControl
    {
        public UserC_Record UC_record;

        public UserC_Record_FixTime(UserC_Record UC_record)
        {
            InitializeComponent();
            this.UC_record = UC_record;
            initDataObject();
            initFunctionObject();
        }

        #region 初始化

        /// <summary>
        /// 初始化数据对象
        /// </summary>
        public void initDataObject()
        {
            dataAssign();
        }
        public void dataAssign()
        {
            this.Parent = UC_record;
            this.Visible = false;
        }

        /// <summary>
        /// 初始化功能对象
        /// </summary>
        public void initFunctionObject()
        {
            initEvent();
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        public void initEvent()
        {
            // Replaces the frame rate that InitializeComponent loaded from settings with the IR
            // channel's current recording frame speed.
            numUpDown_fixTemp_Frame.Value = UC_record.UC_IR_subwin.dcl.IrSet_DataRecording.framSpeed;
        }
       
        /// <summary>
        /// 提交APP
        /// </summary>      
        public bool Apply()
        {
            //是否定时录像
            if (this.dateTimePicker_Fix_time_L0410.Text == "00:00:00")
            {
                // A picker reading 00:00:00 means no timed recording, so nothing is written and
                // false is returned.
                return false;
            }
            else
            {
                // The time of day is read as a duration in seconds, rounded to an integer:
                // 00:01:30 gives 90.
                UC_record.temp_dataRecord.recordTime = Convert.ToInt32(dateTimePicker_Fix_time_L0410.Value.TimeOfDay.TotalSeconds);
                // Row 0 must already exist in dataTable. Span gets the unrounded seconds, and
                // Speed gets the frame rate truncated to int.
                UC_record.temp_dataRecord.dataTable.Rows[0][Data.DataChannelSubItem.DataRecording.Span] = dateTimePicker_Fix_time_L0410.Value.TimeOfDay.TotalSeconds;
                UC_record.temp_dataRecord.dataTable.Rows[0][Data.DataChannelSubItem.DataRecording.Speed] = (int)numUpDown_fixTemp_Frame.Value;

                UC_record.temp_dataRecord.framSpeed = (int)numUpDown_fixTemp_Frame.Value;

                return true;
            }
        }
        #endregion
    }
}
