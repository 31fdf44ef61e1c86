/*
 * Lets the user pick which temperature marks are shown when a file is opened, plus a reference
 * temperature. initFormData fills the check boxes from application settings and the number box
 * from dataOpenWindows. saveData writes the choices back to both dataOpenWindows and the settings.
 * dataOpenWindows must be assigned before fm, because assigning fm runs initFormData at once and
 * that reads dataOpenWindows.
 */
using System;
using System.Windows.Forms;

using MileRex.Data;


namespace MileRex.UserControls.OpenFile.OpenDefalutSet {
    public partial class UserC_ImageLable : UserControl {
        /// <summary>
        /// 数据
        /// </summary>
        private DataOpenWindow _dataOpenWindows;
        public DataOpenWindow dataOpenWindows {
            get { return _dataOpenWindows; }
            set { _dataOpenWindows = value; }
        }

        /// <summary>
        /// 窗体
        /// </summary>
        private FormMain _fm;
        public FormMain fm {
            get { return _fm; }
            // A null value is ignored, so the stored form and the shown values stay as they were.
            set {
                if (value == null) {
                    return;
                }
                _fm = value;
                initForm(value);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public UserC_ImageLable() {
            InitializeComponent();
        }

        public void initForm(FormMain fm) {
            initFormData();
        }

        /// <summary>
        /// 事件
        /// </summary>
        public void aFunction_convertTempEvent(TemperatureStandard old_tempStander, TemperatureStandard new_tempStander) {
            float temp = (float)numericUpDown_referenceTemp.Value;
            temp = fm.convertTemp.convertTempData(temp, old_tempStander, new_tempStander);

            fm.aFunction.resetNumericUpDownState(numericUpDown_referenceTemp);
            numericUpDown_referenceTemp.Value = (decimal)temp;
        }

        /// <summary>
        /// 初始化窗体数据
        /// </summary>
        public void initFormData() {
            groupBox_TempLable_L0385.Checked = Properties.Settings.Default.open_Temp_flag;
            checkBox_maxTemp_L10457.Checked = Properties.Settings.Default.open_MaxTemp;
            checkBox_minTemp_L10458.Checked = Properties.Settings.Default.open_MinTemp;
            checkBox_mouseTemp_L0163.Checked = Properties.Settings.Default.open_MouseTemp;
            checkBox_centerTemp_L0300.Checked = Properties.Settings.Default.open_CenterTemp;

            checkReferencTempState();
            // The stored reference value goes through the two-argument conversion with false;
            // saveData calls it with true on the way back.
            decimal temp = (decimal)fm.convertTemp.convertTempData((float)dataOpenWindows.open_ImageLable.temp_Reference, false);
            numericUpDown_referenceTemp.Value = temp;
        }

        /// <summary>
        /// Does nothing while dataOpenWindows is null, so the settings are not written either in
        /// that case.
        /// </summary>
        public void saveData() {
            if (dataOpenWindows == null) {
                return;
            }

            dataOpenWindows.flag_ImageLable = groupBox_TempLable_L0385.Checked;
            // The four mark flags are written only when the group is checked; otherwise the
            // earlier flags in dataOpenWindows are kept. Indexes 0 to 3 are max, min, cursor and
            // center, so tempLable needs at least four entries.
            if (dataOpenWindows.flag_ImageLable) {
                dataOpenWindows.open_ImageLable.tempLable[0].flag = checkBox_maxTemp_L10457.Checked;
                dataOpenWindows.open_ImageLable.tempLable[1].flag = checkBox_minTemp_L10458.Checked;
                dataOpenWindows.open_ImageLable.tempLable[2].flag = checkBox_mouseTemp_L0163.Checked;
                dataOpenWindows.open_ImageLable.tempLable[3].flag = checkBox_centerTemp_L0300.Checked;
            }

            // The reference is on only for a non-zero value while the marks are active. For
            // example, 25 with the group checked but no box ticked gives false; 0 always gives
            // false.
            dataOpenWindows.open_ImageLable.flag_referenceTemp = !((float)numericUpDown_referenceTemp.Value == 0);
            if (!checkReferencTempState()) {
                dataOpenWindows.open_ImageLable.flag_referenceTemp = false;
            }
            decimal temp = (decimal)fm.convertTemp.convertTempData((float)numericUpDown_referenceTemp.Value, true);
            dataOpenWindows.open_ImageLable.temp_Reference = (float)temp;

            Properties.Settings.Default.open_Temp_flag = groupBox_TempLable_L0385.Checked;
            Properties.Settings.Default.open_MaxTemp = checkBox_maxTemp_L10457.Checked;
            Properties.Settings.Default.open_MinTemp = checkBox_minTemp_L10458.Checked;
            Properties.Settings.Default.open_MouseTemp = checkBox_mouseTemp_L0163.Checked;
            Properties.Settings.Default.open_CenterTemp = checkBox_centerTemp_L0300.Checked;
        }

        /// <summary>
        /// True only when the group is checked and at least one of the four boxes is ticked.
        /// </summary>
        public bool checkReferencTempState() {
            if (!groupBox_TempLable_L0385.Checked) {
                return false;
            }
            if (checkBox_maxTemp_L10457.Checked || checkBox_minTemp_L10458.Checked || checkBox_mouseTemp_L0163.Checked || checkBox_centerTemp_L0300.Checked) {
                return true;
            }

            return false;
        }

        private void groupBox_TempLable_L0385_CheckedChanged(object sender, EventArgs e) {
            checkReferencTempState();
        }

        private void checkBox_maxTemp_L10457_CheckedChanged(object sender, EventArgs e) {
            checkReferencTempState();
        }

        private void checkBox_minTemp_L10458_CheckedChanged(object sender, EventArgs e) {
            checkReferencTempState();
        }

        private void checkBox_mouseTemp_L0163_CheckedChanged(object sender, EventArgs e) {
            checkReferencTempState();
        }

        private void checkBox_centerTemp_L0300_CheckedChanged(object sender, EventArgs e) {
            checkReferencTempState();
        }
    }
}
