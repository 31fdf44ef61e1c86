/*
 * Edits the frame-filter and high-speed recording options of a record panel. The constructor
 * copies five settings from UC_record.UC_IR_subwin.dcl.IrSet_DataRecording into
 * UC_record.temp_dataRecord, parents this control into UC_record, fills the filter combo from the
 * TempFilter enum, then loads the copied values into the controls. Event handlers keep the min and
 * max boxes ordered, enable only the boxes the chosen filter uses, and stop high-speed recording
 * and frame filtering from being checked together. saveFormData writes the control state back to
 * temp_dataRecord.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Component;

namespace MileRex.UserControls.RealTimeRecord
{
    public partial class UserC_Record_Filter : UserControl
    {
        /// <summary>
        /// Owner panel; its temp_dataRecord is the working copy read by initFormData and written by
        /// saveFormData.
        /// </summary>
        UserC_Record UC_record;

        /// <summary>
        /// 温度筛选
        /// </summary>
        TempFilter tempFilter;

        public UserC_Record_Filter(UserC_Record UC_record)
        {
            InitializeComponent();
            this.UC_record = UC_record;
            initDataObject();
            initFunctionObject();

        }

        /// <summary>
        /// 初始化数据对象
        /// </summary>
        public void initDataObject()
        {
            // Edits made here change only this working copy, not IrSet_DataRecording.
            UC_record.temp_dataRecord.flagFilter = UC_record.UC_IR_subwin.dcl.IrSet_DataRecording.flagFilter;
            UC_record.temp_dataRecord.tempFilter = UC_record.UC_IR_subwin.dcl.IrSet_DataRecording.tempFilter;
            UC_record.temp_dataRecord.maxTemp = UC_record.UC_IR_subwin.dcl.IrSet_DataRecording.maxTemp;
            UC_record.temp_dataRecord.minTemp = UC_record.UC_IR_subwin.dcl.IrSet_DataRecording.minTemp;
            UC_record.temp_dataRecord.flag_highSpeedRecord = UC_record.UC_IR_subwin.dcl.IrSet_DataRecording.flag_highSpeedRecord;
            dataAssign();
        }

        /// <summary>
        /// 数据在界面的呈现
        /// </summary>
        public void dataAssign()
        {
            this.Parent = UC_record;
            this.Visible = true;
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
        public void initEvent(){

            //用于数据类型绑定
            bindDataType();
            //用于表单数据初始化
            initFormData();
        }

        public void deletItem() { 
        
        }

        /// <summary>
        /// 表单数据初始化
        /// </summary>
        public void initFormData()
        {

            // When checked, the high-speed handler clears the frame filter, and the next line then
            // reapplies the stored filter flag.
            checkBox_highSpeedRecord_L1043.Checked = UC_record.temp_dataRecord.flag_highSpeedRecord;

           checkGroupBox_frameFilter_L10456.Checked = UC_record.temp_dataRecord.flagFilter;
           //是否启用标识
           if (UC_record.temp_dataRecord.flagFilter)
           {
               // Min and max load only when filtering is on; otherwise the boxes keep their
               // designer values.
               com_UpDown_minTemp.Value = (decimal)UC_record.temp_dataRecord.minTemp;
               com_UpDown_maxTemp.Value = (decimal)UC_record.temp_dataRecord.maxTemp;
           }


            //判断温度筛选值是否超出下拉菜单的列表数量，如果超出，则需要将索引改变为列表的最后一项
            TempFilter tempFilter_Temp=UC_record.temp_dataRecord.tempFilter;
            // bindDataType leaves three items, so a stored value of 3 or more is clamped to index
            // 2; the cast binds before the subtraction, giving (TempFilter)3 - 1.
            if ((int)tempFilter_Temp >= comboBox_tempFilter_L0179.Items.Count)
            {
                tempFilter_Temp = (TempFilter)comboBox_tempFilter_L0179.Items.Count - 1;
            }
            // Setting SelectedIndex raises SelectedIndexChanged and so runs changeState; with
            // filtering off that returns early and the tempFilter field keeps its default.
            comboBox_tempFilter_L0179.SelectedIndex = (int)tempFilter_Temp;
        }

        /// <summary>
        /// 保存表单数据
        /// </summary>
        public void saveFormData()
        {
            
            UC_record.temp_dataRecord.flagFilter = checkGroupBox_frameFilter_L10456.Checked;
            UC_record.temp_dataRecord.flag_highSpeedRecord = checkBox_highSpeedRecord_L1043.Checked;

           
            // With filtering off, temp_dataRecord keeps its previous filter type and limits.
            if (UC_record.temp_dataRecord.flagFilter)
            {
                //温度筛选
                UC_record.temp_dataRecord.tempFilter = tempFilter;

                //最低温度下限
                UC_record.temp_dataRecord.minTemp = (float)com_UpDown_minTemp.Value;
                //最高温度上限
                UC_record.temp_dataRecord.maxTemp = (float)com_UpDown_maxTemp.Value; 
            }
        }

        /// <summary>
        /// 绑定数据类型，用于获取温度范围选项
        /// </summary>
        public void bindDataType()
        {
            int count = 0;

            // Drops the six designer strings; only the first three enum names are added, each
            // tagged with its position 0 to 2, which changeState casts back to TempFilter.
            comboBox_tempFilter_L0179.Items.Clear();
            //获取温枚举列表
            foreach (string name in Enum.GetNames(typeof(TempFilter)))
            {
                if (count == 3) { break; }
                ListItem listItem = new ListItem(name);
                listItem.tag = count;
                comboBox_tempFilter_L0179.Items.Add(listItem);
                count++;
            }
        }

        private void com_UpDown_minTemp_ValueChanged(object sender, EventArgs e)
        {
            // A disabled maximum is never pushed. Example: both enabled, max 100, min set to 120
            // gives max 120; the max handler then sees 120 > 120 as false, so the pair cannot
            // loop.
            if (com_UpDown_minTemp.Value > com_UpDown_maxTemp.Value && com_UpDown_maxTemp.Enabled)
            {
                com_UpDown_maxTemp.Value = com_UpDown_minTemp.Value;
            }
                
        }

        private void com_UpDown_maxTemp_ValueChanged(object sender, EventArgs e)
        {
            if (com_UpDown_minTemp.Value > com_UpDown_maxTemp.Value && com_UpDown_minTemp.Enabled)
            {
                com_UpDown_minTemp.Value = com_UpDown_maxTemp.Value;
            }
        }

        private void comboBox_tempFilter_L0179_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeState(((ComboBox)sender).SelectedItem as ListItem);
        }

        public void changeState(ListItem listItem)
        {
            // With filtering off, the boxes and tempFilter stay as they are.
            if (!checkGroupBox_frameFilter_L10456.Checked)
            {
                return;
            }

            if (listItem == null)
            {
                return;
            }

            // Both boxes start disabled and only those the filter uses are re-enabled; a value
            // matching no case leaves both disabled. tempFilter is what saveFormData stores.
            com_UpDown_minTemp.Enabled = false;
            com_UpDown_maxTemp.Enabled = false;
            tempFilter = (TempFilter)listItem.tag;
            switch ((TempFilter)listItem.tag)
            {
                case TempFilter.BetweenMaxAndMinTemp:
                    com_UpDown_minTemp.Enabled = true;
                    com_UpDown_maxTemp.Enabled = true;
                    break;
                case TempFilter.LessThanOrEqual_MinTemp:
                case TempFilter.MoreThan_MinTemp:
                    com_UpDown_minTemp.Enabled = true;
                    break;
                case TempFilter.LessThan_MaxTemp:
                case TempFilter.MoreThanOrEqual_MaxTemp:
                    com_UpDown_maxTemp.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        private void checkGroupBox_frameFilter_CheckStateChanged(object sender, EventArgs e)
        {
           
            if (checkGroupBox_frameFilter_L10456.Checked)
            {
                // Reapplies the current selection, which changeState ignored while filtering was
                // off.
                changeState(comboBox_tempFilter_L0179.SelectedItem as ListItem);
                //取消高速录像，高速录像和帧筛选不能同时选中
                checkBox_highSpeedRecord_L1043.Checked = false;
            }
        }

        private void checkBox_highSpeedRecord_L1043_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking one option clears the other; unchecking never checks the other.
            if (checkBox_highSpeedRecord_L1043.Checked)
            {
                //取消帧筛选状态
                checkGroupBox_frameFilter_L10456.Checked = false;
            }
        }
    }
}
