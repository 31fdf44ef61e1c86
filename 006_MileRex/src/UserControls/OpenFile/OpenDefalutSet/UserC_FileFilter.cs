/*
 * Edits the temperature filter applied when files are opened: a checkable group turns filtering
 * on, a list picks the filter mode, two up-down boxes hold the upper and lower bounds, and a red
 * bar beside a vertical track marks the band that passes. Assigning fm loads every control from
 * Properties.Settings through initFormData; each later edit writes straight back to those
 * settings, and saveData also copies the choices into dataOpenWindows. dataOpenWindows must be
 * assigned before fm, because initFormData dereferences it. The two bound boxes fence each other's
 * limits so the lower bound cannot exceed the upper.
 */
using System;
using System.Windows.Forms;
using MileRex.Data;

namespace MileRex.UserControls.OpenFile.OpenDefalutSet
{
    /// <summary>
    /// 温度筛选
    /// </summary>
    public partial class UserC_FileFilter : UserControl
    {
        private FormMain _fm;
        /// <summary>
        /// A null assignment is ignored and keeps the previous form; each non-null assignment
        /// reloads all controls from the saved settings.
        /// </summary>
        public FormMain fm
        {
            get
            {
                return _fm;
            }
            set
            {
                if (value == null)
                    return;
                _fm = value;
                initForm(value);
            }
        }
        /// <summary>
        /// Starts true, is raised again at the start of aFunction_convertTempEvent and lowered when
        /// it finishes.
        /// </summary>
        public bool flagInit = true;

        private DataOpenWindow _dataOpenWindows;
        public DataOpenWindow dataOpenWindows
        {
            get
            {
                return _dataOpenWindows;
            }
            set
            {
                _dataOpenWindows = value;
            }
        }

        public UserC_FileFilter()
        {
            InitializeComponent();
        }

        public void initForm(FormMain fm)
        {
            if (fm == null)
                return;

            initFormData();
        }

        /// <summary>
        /// Rewrites both displayed bounds from the old temperature standard to the new one. Both
        /// values are read before either box is touched, because assigning the upper box fires its
        /// ValueChanged handler, which changes the lower box's Maximum and could alter the lower
        /// value before it is read.
        /// </summary>
        public void aFunction_convertTempEvent(TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            flagInit = true;
            float maxTemp = (float)numericUpDown_Filter_maxTemp_L0382.Value;
            float minTemp = (float)numericUpDown_Filter_minTemp_L0383.Value;
            maxTemp = fm.convertTemp.convertTempData(maxTemp, old_tempStander, new_tempStander);
            minTemp = fm.convertTemp.convertTempData(minTemp, old_tempStander, new_tempStander);
            fm.aFunction.resetNumericUpDownState(numericUpDown_Filter_maxTemp_L0382);
            fm.aFunction.resetNumericUpDownState(numericUpDown_Filter_minTemp_L0383);
            numericUpDown_Filter_maxTemp_L0382.Value = (decimal)maxTemp;
            numericUpDown_Filter_minTemp_L0383.Value = (decimal)minTemp;
            flagInit = false;
        }

        public void initFormData()
        {
            // Gives dataOpenWindows its own copy of the system temperature parameters.
            this.dataOpenWindows.dataTempParameter = fm.dfm.data_System_TempCalculate.tempParameter.CopyTo();

            check_groupBox_fileFilter_L0381.Checked = Properties.Settings.Default.open_Filter_flag;
            // Settings hold bounds as produced by convertTempData(..., true); converting with
            // false turns them back into the displayed form.
            decimal defaultMax = (decimal)fm.convertTemp.convertTempData((float)Properties.Settings.Default.open_Filter_MaxTemp, false);
            decimal defaultMin = (decimal)fm.convertTemp.convertTempData((float)Properties.Settings.Default.open_Filter_MinTemp, false);
            
            fm.aFunction.resetNumericUpDownState(numericUpDown_Filter_maxTemp_L0382);
            fm.aFunction.resetNumericUpDownState(numericUpDown_Filter_minTemp_L0383);
            // Each assignment fires the ValueChanged handler, which already narrows the opposite
            // box's limit; the two lines below set the same cross-limits explicitly.
            numericUpDown_Filter_maxTemp_L0382.Value = defaultMax;
            numericUpDown_Filter_minTemp_L0383.Value = defaultMin;
            numericUpDown_Filter_maxTemp_L0382.Minimum= defaultMin;
            numericUpDown_Filter_minTemp_L0383.Maximum= defaultMax;

            checkBox_showISO_L10064.Checked = Properties.Settings.Default.open_Show;
            // A saved index beyond the list's last item falls back to the first item. Setting
            // SelectedIndex fires the mode handler, which lays out the track bar.
            if (Properties.Settings.Default.open_Filter_Select >= comboBox_tempFilter_L0179.Items.Count)
                comboBox_tempFilter_L0179.SelectedIndex = 0;
            else
                comboBox_tempFilter_L0179.SelectedIndex = Properties.Settings.Default.open_Filter_Select;
            if (!check_groupBox_fileFilter_L0381.Checked)
            {
                numericUpDown_Filter_maxTemp_L0382.Enabled = false;
                numericUpDown_Filter_minTemp_L0383.Enabled = false;
            }

            userC_ShowChannelInfo1.dataOpenWindows = this.dataOpenWindows;
            userC_ShowChannelInfo1.fm = fm;
        }

        /// <summary>
        /// Mode, bounds and the show-isotherm flag reach dataOpenWindows only when filtering is on;
        /// otherwise it keeps whatever values it held before. The bounds need no saving here, since
        /// the ValueChanged handlers store them on every change.
        /// </summary>
        public void saveData()
        {
            Properties.Settings.Default.open_Filter_flag = check_groupBox_fileFilter_L0381.Checked;
            Properties.Settings.Default.open_Filter_Select = comboBox_tempFilter_L0179.SelectedIndex;
            Properties.Settings.Default.open_Show = checkBox_showISO_L10064.Checked;

            this.dataOpenWindows.flag_Filter = check_groupBox_fileFilter_L0381.Checked;
            if (this.dataOpenWindows.flag_Filter)
            {
                this.dataOpenWindows.filter_Mode = (TempFilter)comboBox_tempFilter_L0179.SelectedIndex;
                // Index 0 holds the upper bound and index 1 the lower.
                this.dataOpenWindows.filter_Temp[0] = (float)numericUpDown_Filter_maxTemp_L0382.Value;
                this.dataOpenWindows.filter_Temp[1] = (float)numericUpDown_Filter_minTemp_L0383.Value;
                this.dataOpenWindows.flag_ISO = checkBox_showISO_L10064.Checked;
            }

            userC_ShowChannelInfo1.saveFormData();
        }
        
        /// <summary>
        /// Redraws the track for the selected mode and enables only the boxes that mode uses. Both
        /// boxes start disabled and the second bar hidden, so an unchecked group leaves everything
        /// off.
        /// </summary>
        private void comboBox_tempFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_tempFilter_L0179.SelectedIndex < 0)
                return;
            Properties.Settings.Default.open_Filter_Select = comboBox_tempFilter_L0179.SelectedIndex;
            numericUpDown_Filter_minTemp_L0383.Enabled = false;
            numericUpDown_Filter_maxTemp_L0382.Enabled = false;
            // Splits the track into thirds starting at y = 33. With the designer height of 158:
            // 158 / 3 = 52 in integer division, minus 5 gives 47, so the thirds span 33–80, 80–127
            // and 127–174, the top third being the +∞ end.
            int panelHeight = trackBar_Calibration.Height / 3 - 5;
            panel_track_bottom.Visible = false;
            if (!check_groupBox_fileFilter_L0381.Checked)
                return;
            // The selected index is cast straight to TempFilter, so the list order must match the
            // enum's values.
            switch ((TempFilter)comboBox_tempFilter_L0179.SelectedIndex)
            {
                case TempFilter.LessThan_MaxTemp:
                    pan_track.Location = new System.Drawing.Point(21, panelHeight + 33);
                    pan_track.Height = panelHeight * 2;
                    numericUpDown_Filter_maxTemp_L0382.Enabled = true;
                    break;
                case TempFilter.MoreThanOrEqual_MaxTemp:
                    pan_track.Location = new System.Drawing.Point(21, 33);
                    pan_track.Height = panelHeight;
                    numericUpDown_Filter_maxTemp_L0382.Enabled = true;
                    break;
                case TempFilter.LessThanOrEqual_MinTemp:
                    pan_track.Location = new System.Drawing.Point(21, panelHeight * 2 + 33);
                    pan_track.Height = panelHeight;
                    numericUpDown_Filter_minTemp_L0383.Enabled = true;
                    break;
                case TempFilter.MoreThan_MinTemp:
                    pan_track.Location = new System.Drawing.Point(21, 33);
                    pan_track.Height = panelHeight * 2;
                    numericUpDown_Filter_minTemp_L0383.Enabled = true;
                    break;
                case TempFilter.BetweenMaxAndMinTemp:
                    pan_track.Location = new System.Drawing.Point(21, panelHeight + 33);
                    pan_track.Height = panelHeight;
                    numericUpDown_Filter_minTemp_L0383.Enabled = true;
                    numericUpDown_Filter_maxTemp_L0382.Enabled = true;
                    break;
                case TempFilter.OutMaxAndMinTemp:
                    pan_track.Location = new System.Drawing.Point(21, 33);
                    pan_track.Height = panelHeight;
                    numericUpDown_Filter_minTemp_L0383.Enabled = true;
                    numericUpDown_Filter_maxTemp_L0382.Enabled = true;

                    // Out-of-range mode needs two red bars: pan_track covers the top third and
                    // this panel the bottom third, with the same size.
                    panel_track_bottom.Location = new System.Drawing.Point(21, panelHeight * 2 + 33);
                    panel_track_bottom.BackColor = System.Drawing.Color.Red;
                    panel_track_bottom.Size = pan_track.Size;
                    check_groupBox_fileFilter_L0381.Controls.Add(panel_track_bottom);
                    break;
                default:
                    break;
            }
            // Puts the upper box so its bottom edge meets the top/middle boundary (33 + 47 − 21 =
            // 59 with the numbers above) and the lower box at the top of the bottom third (33 + 94
            // = 127).
            numericUpDown_Filter_maxTemp_L0382.Location = new System.Drawing.Point(30, 33 + panelHeight - numericUpDown_Filter_minTemp_L0383.Height);
            numericUpDown_Filter_minTemp_L0383.Location = new System.Drawing.Point(30, 33 + panelHeight * 2);//控件的位置
            label_min.Location = new System.Drawing.Point(label_max.Location.X, trackBar_Calibration.Location.Y + trackBar_Calibration.Height - 3);

            // Only index 3 shows the second bar, with the position and size left by the
            // out-of-range case.
            if (comboBox_tempFilter_L0179.SelectedIndex == 3)
                panel_track_bottom.Visible = true;
        }

        /// <summary>
        /// Stores the on/off flag and reruns the mode handler with null arguments to redraw the
        /// track and reset which boxes are enabled.
        /// </summary>
        private void check_groupBox_fileFilter_CheckStateChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.open_Filter_flag = check_groupBox_fileFilter_L0381.Checked;
            comboBox_tempFilter_SelectedIndexChanged(null,null);
            if (!check_groupBox_fileFilter_L0381.Checked)
            {
                numericUpDown_Filter_maxTemp_L0382.Enabled = false;
                numericUpDown_Filter_minTemp_L0383.Enabled = false;
            }
        }

        private void numericUpDown_Filter_maxTemp_ValueChanged(object sender, EventArgs e)
        {
            // Stores the upper bound in settings form, then caps the lower box at this value so
            // the lower bound cannot pass the upper.
            Properties.Settings.Default.open_Filter_MaxTemp = (decimal)fm.convertTemp.convertTempData((float)numericUpDown_Filter_maxTemp_L0382.Value, true);

            numericUpDown_Filter_minTemp_L0383.Maximum = numericUpDown_Filter_maxTemp_L0382.Value;
        }

        private void numericUpDown_Filter_minTemp_ValueChanged(object sender, EventArgs e)
        {
            // Stores the lower bound in settings form, then raises the upper box's floor to this
            // value.
            Properties.Settings.Default.open_Filter_MinTemp = (decimal)fm.convertTemp.convertTempData((float)numericUpDown_Filter_minTemp_L0383.Value, true);

            numericUpDown_Filter_maxTemp_L0382.Minimum = numericUpDown_Filter_minTemp_L0383.Value;
        }
    }
}
