/*
 * Edits one IR sub-window's temperature-range settings: the calibration table path, how the range
 * is switched (automatic, above a threshold, or a manual pick from a list), and the threshold
 * value. Construction only stores the settings form. Setting flag_Init to true pulls the main form
 * and sub-window from it, creates a scratch settings object and loads the stored values into the
 * controls. The radio and list handlers record choices in that scratch object. Apply_TempRange
 * later writes them and the text values back to the sub-window's stored settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;
using MileRex.Component;

namespace MileRex.UserControls.IrImageEdit
{
    public partial class UserC_tempRange : UserControl
    {
        #region 窗体可视变量定义
        FormMain fm;
        FormIRSetting fIrSet;
        UserC_IR_SubWin UC_IR_subwin;
        #endregion

        #region 模块相关变量定义
        /// <summary>
        /// Holds pending choices made in the event handlers until SaveFormData copies them into the
        /// stored settings.
        /// </summary>
        public Data.DataChannelSubItem.DataTempRange temp_DataTempRange;

        bool _flag_Init = false;
        /// <summary>
        /// Each time true is assigned, the whole init sequence runs again and the controls are
        /// reloaded. Assigning false only stores the value.
        /// </summary>
        public bool flag_Init
        {
            get { return _flag_Init; }
            set 
            { 
                _flag_Init = value;
                initForm(value);
            }
        }
        #endregion
        /// <summary>
        /// Remembers the checked list row so the ItemChecked handler can keep at most one row
        /// checked.
        /// </summary>
        public ListViewItem listViewItem_current = null;

        #region 功能实现
        /// <summary>
        /// fm and UC_IR_subwin stay null until flag_Init is set to true, so no handler that uses
        /// them may run before that.
        /// </summary>
        public UserC_tempRange(FormIRSetting fIrSet)
        {
            InitializeComponent();
            this.fIrSet = fIrSet;
        }

        public void initDataObject()
        {
            temp_DataTempRange = new Data.DataChannelSubItem.DataTempRange();

            dataAssign();
        }

        public void dataAssign()
        {
            fm = fIrSet.fm;
            UC_IR_subwin = fIrSet.UC_IR_subwin;

            initFormData();
        }

        public void initFunctionObject()
        {
            columnHeader_LenID_L0890.Name = "LenID_L0890";
            columnHeader_rangeID_L0191.Name = "rangeID_L0191";
            columnHeader_tempRange.Name = "tempRange_L0179";

            initEvent();
        }

        public void initEvent()
        {
            fm.languageFun.setControlLanguage(this);
        }
        #endregion

        public void initForm(bool flag)
        {
            if (!flag)
                return;

            initDataObject();
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// 更新界面上所有控件的值
        /// </summary>
        private void initFormData()
        {
            // The stored threshold is converted together with its stored temperature standard to
            // get the decimal that is shown.
            numericUpDown_Specific.Value = fm.convertTemp.convertParameterTempDataToDecimal(UC_IR_subwin.dcl.IrSet_DataTempRange.specific, UC_IR_subwin.dcl.IrSet_DataTempRange.tempStandard);

            // If the stored path is an existing directory, the text box is switched to path mode
            // before the text is assigned. Assigning the text fires TextChanged, which may rebuild
            // the range list.
            if (System.IO.Directory.Exists(UC_IR_subwin.dcl.IrSet_DataTempRange.dataloadFilePath))
            {
                com_TextBox_dataloadPath_L0895.DataType = NumberType.FilePath;
            }
            com_TextBox_dataloadPath_L0895.Text = UC_IR_subwin.dcl.IrSet_DataTempRange.dataloadFilePath;

            // Setting Checked fires the matching handler, which writes the type into
            // temp_DataTempRange and clears the other two options. Unknown types fall back to
            // manual.
            switch (UC_IR_subwin.dcl.IrSet_DataTempRange.tempRangeType) 
            {
                case TempRangeType.Auto:
                    RadioButton_auto_L0308.Checked = true;
                    break;
                case TempRangeType.Manual:
                    radio_groupBox_tempRange_L0900.Checked = true;
                    break;
                case TempRangeType.Specific: 
                    RadioButton_Specific_L0309.Checked = true;
                    break;
                default:
                    radio_groupBox_tempRange_L0900.Checked = true;
                    break;
            }
            // Only the upper bound of Index is checked. Checking the row fires ItemChecked, which
            // records its data as the pending pick.
            if (com_ListView_TempRange_monitor_L0531.Items.Count > UC_IR_subwin.dcl.IrSet_DataTempRange.tempRangeItemData.Index)
                com_ListView_TempRange_monitor_L0531.Items[UC_IR_subwin.dcl.IrSet_DataTempRange.tempRangeItemData.Index].Checked = true;
        }

        private void SaveFormData()
        {
            UC_IR_subwin.dcl.IrSet_DataTempRange.specific = (float)((float)numericUpDown_Specific.Value);
            UC_IR_subwin.dcl.IrSet_DataTempRange.tempRangeType = temp_DataTempRange.tempRangeType;
            UC_IR_subwin.dcl.IrSet_DataTempRange.tempRangeItemData = temp_DataTempRange.tempRangeItemData;
            UC_IR_subwin.dcl.IrSet_DataTempRange.dataloadFilePath = com_TextBox_dataloadPath_L0895.Text;
            // The standard saved is the main form's current one, not the one read when loading,
            // and the threshold is saved in the units in which it is displayed.
            UC_IR_subwin.dcl.IrSet_DataTempRange.tempStandard = fm.dfm.tempStandard;
        }

        #region 事件

        /// <summary>
        /// The three options sit in different containers, so WinForms does not group them. Each
        /// handler unchecks the other two itself.
        /// </summary>
        private void RadioButton_auto_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton_auto_L0308.Checked)
            {
                temp_DataTempRange.tempRangeType = TempRangeType.Auto;
                radio_groupBox_tempRange_L0900.Checked = false;
                RadioButton_Specific_L0309.Checked = false;
            }
        }

        private void RadioButton_Specific_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton_Specific_L0309.Checked)
            {
                temp_DataTempRange.tempRangeType = TempRangeType.Specific;
                radio_groupBox_tempRange_L0900.Checked = false;
                RadioButton_auto_L0308.Checked = false;
            }
            numericUpDown_Specific.Enabled = RadioButton_Specific_L0309.Checked;
        }

        private void radio_groupBox_tempRange_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_groupBox_tempRange_L0900.Checked) 
            {
                temp_DataTempRange.tempRangeType = TempRangeType.Manual;
                RadioButton_auto_L0308.Checked = false;
                RadioButton_Specific_L0309.Checked = false;
            }
            com_ListView_TempRange_monitor_L0531.Enabled = radio_groupBox_tempRange_L0900.Checked;
        }
        #endregion

        /// <summary>
        /// 保存测温档设置
        /// </summary>
        public void Apply_TempRange()
        {
            // Before initialisation fm and UC_IR_subwin are unset, so saving is skipped.
            if (!flag_Init)
                return;

            SaveFormData();
        }

        private void button_defult_Click(object sender, EventArgs e)
        {
            // Reloads the controls from the stored settings, which discards unsaved edits.
            initFormData();
        }

        private void button_Browse_Click(object sender, EventArgs e)
        {
            // The returned path replaces the text and triggers TextChanged.
            com_TextBox_dataloadPath_L0895.Text = fm.fileIoOperate.openFile("dataload", com_TextBox_dataloadPath_L0895.Text);
        }


        private void com_ListView_TempRange_monitor_L0531_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked)
            {
                // Unchecking the previous row raises ItemChecked again with Checked false, which
                // this branch ignores.
                if (listViewItem_current != null)
                    listViewItem_current.Checked = false;
                listViewItem_current = e.Item;
                // Each row's Tag must hold a TempRangeItemData, otherwise this cast throws.
                temp_DataTempRange.tempRangeItemData = (MileRex.Component.TempRangeItemData)e.Item.Tag;
            }
        }

        private void com_TextBox_dataloadPath_L0895_TextChanged(object sender, EventArgs e)
        {
            // The range list is rebuilt from the file only when the text box reports a validation
            // result of 0.
            if (com_TextBox_dataloadPath_L0895.ValidatingResult == 0)
            {
                com_ListView_TempRange_monitor_L0531.initTempRange(fm, com_TextBox_dataloadPath_L0895.Text);
            }
        }


    }
}
