/*
 * Edits image-adjust settings for a default-open setup: a brightness/contrast pair and a
 * minimum/maximum temperature range. InitLevelSpanData copies the given DataImageAdjust into
 * tempDataImageAdjust and loads the controls from it, so fm must be set first because it calls
 * fm.aFunction. The brightness and contrast bars write their values back into that copy.
 * SaveLevelSpanData writes the temperature range into the object passed to it, chosen by its
 * adjust mode. aFunction_convertTempEvent rescales the range when the temperature standard
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;
using MileRex.Component;
using MileRex.Data.DataChannelSubItem;
using MileRex.FrameWork;

namespace MileRex.UserControls.OpenFile.OpenDefalutSet
{
    public partial class UserC_LevelSpan : UserControl
    {
        private FormMain _fm;
        public DataImageAdjust tempDataImageAdjust;
        public FormMain fm
        {
            set
            {
                this._fm = value;
            }
            get
            {
                return this._fm;
            }
        }
        public UserC_LevelSpan()
        {
            InitializeComponent();
            // Overrides the designer's 235: the 16-pixel check box row plus the 103-pixel
            // distribution box end at 119, so 124 leaves the brightness box below out of view.
            this.Height = 124;
        }
        /// <summary>
        /// 温度标准更改事件接口
        /// </summary>
        /// <param name="old_tempStander">旧的温度标准</param>
        /// <param name="new_tempStander">新的温度标准</param>
        public void aFunction_convertTempEvent(TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            float tempMin = (float)this.com_UpDown_adjustImage_min.Value;
            float tempMax = (float)this.com_UpDown_adjustImage_max.Value;
            tempMax = fm.convertTemp.convertTempData(tempMax, old_tempStander, new_tempStander);
            tempMin = fm.convertTemp.convertTempData(tempMin, old_tempStander, new_tempStander);
            // Both boxes are reset before new values are assigned; the range check below reads the
            // max box's limits after that reset.
            this.fm.aFunction.resetNumericUpDownState(com_UpDown_adjustImage_max);
            this.fm.aFunction.resetNumericUpDownState(com_UpDown_adjustImage_min);
            // If either converted value is outside the max box's limits, neither box is written
            // and both keep their old numbers.
            if (tempMax > (float)com_UpDown_adjustImage_max.Maximum || tempMin < (float)com_UpDown_adjustImage_max.Minimum)
                return;
            // Max is set before min, and each assignment fires its ValueChanged check against the
            // other box.
            this.com_UpDown_adjustImage_max.Value = (decimal)tempMax;
            this.com_UpDown_adjustImage_min.Value = (decimal)tempMin;
        }
        private void checkBox_Distribution_L0150_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_Distribution_L0150.Checked)
            {
                this.groupBox_distrubition.Visible = true;
                this.groupBox_ImageAdjust_Brightness.Visible = false;
                // tempDataImageAdjust must already have been assigned by InitLevelSpanData when
                // this fires.
                this.tempDataImageAdjust.adjustShowStyle = ImageAdjustShowStyle.Distribution;
            }
            else
            {
                this.groupBox_distrubition.Visible = false;
                this.groupBox_ImageAdjust_Brightness.Visible = true;
                this.tempDataImageAdjust.adjustShowStyle = ImageAdjustShowStyle.Brightness;
            }
        }
        public void InitLevelSpanData(DataImageAdjust imageAdjust)
        {
            // Edits go to a copy, so the caller's object is untouched until SaveLevelSpanData
            // writes into whatever object it is given.
            this.tempDataImageAdjust = imageAdjust.CopyTo();
            // Setting the box fires its handler, which moves the matching track bar, whose handler
            // then stores the value into trackRatio.
            this.numericUpDown_Brightness.Value = (decimal)this.tempDataImageAdjust.trackRatio[0];
            this.numericUpDown_Contrast.Value = (decimal)this.tempDataImageAdjust.trackRatio[1];
            // Index 0 holds the maximum and index 1 the minimum, matching SaveLevelSpanData.
            float tempMax = this.tempDataImageAdjust.temp_Lx[0], tempMin = this.tempDataImageAdjust.temp_Lx[1];
            this.fm.aFunction.resetNumericUpDownState(com_UpDown_adjustImage_min);
            this.fm.aFunction.resetNumericUpDownState(com_UpDown_adjustImage_max);
            this.com_UpDown_adjustImage_max.Value = (decimal)tempMax;
            this.com_UpDown_adjustImage_min.Value = (decimal)tempMin;
        }
        public void SaveLevelSpanData(DataImageAdjust imageAdjust)
        {
            switch (imageAdjust.adjustMode)
            {
                case ImageAdjustMode.Auto:
                    {
                        // Auto and IR modes store the same ±9999 bounds that the designer gives
                        // the temperature boxes, instead of the edited range.
                        imageAdjust.temp_Lx[0] = 9999;
                        imageAdjust.temp_Lx[1] = -9999;
                    } break;
                case ImageAdjustMode.IR:
                    {

                        imageAdjust.temp_Lx[0] = 9999;
                        imageAdjust.temp_Lx[1] = -9999;
                    } break;
                case ImageAdjustMode.Manual:
                    {
                        imageAdjust.temp_Lx[0] = (float)this.com_UpDown_adjustImage_max.Value;
                        imageAdjust.temp_Lx[1] = (float)this.com_UpDown_adjustImage_min.Value;
                        // Midpoint of the range: max 40 and min 20 give (40 - 20) / 2 + 20 = 30.
                        imageAdjust.temp_Lx[2] = (imageAdjust.temp_Lx[0] - imageAdjust.temp_Lx[1]) / 2 + imageAdjust.temp_Lx[1];
                        imageAdjust.defineTemp[0] = imageAdjust.temp_Lx[0];
                        imageAdjust.defineTemp[1] = imageAdjust.temp_Lx[1];
                        imageAdjust.defineTemp[2] = imageAdjust.temp_Lx[2];
                    } break;
                // Area mode leaves temp_Lx and defineTemp as they were.
                case ImageAdjustMode.Area:
                    {

                    } break;
            }
        }
        private void numericUpDown_Brightness_ValueChanged(object sender, EventArgs e)
        {
            // The cast truncates toward zero, e.g. 12.7 shows as 12 on the bar, whose range is
            // -100 to 100.
            this.trackBar_Brightness.Value = (int)this.numericUpDown_Brightness.Value;
        }
        private void numericUpDown_Contrast_ValueChanged(object sender, EventArgs e)
        {
            this.trackBar_Contrast.Value = (int)this.numericUpDown_Contrast.Value;
        }
        private void trackBar_Brightness_ValueChanged(object sender, EventArgs e)
        {
            this.numericUpDown_Brightness.Value = (decimal)this.trackBar_Brightness.Value;
            // Only the track bar handlers write into the copy, so a box change reaches trackRatio
            // through the bar.
            this.tempDataImageAdjust.trackRatio[0] = this.trackBar_Brightness.Value;
        }
        private void trackBar_Contrast_ValueChanged(object sender, EventArgs e)
        {
            this.numericUpDown_Contrast.Value = (decimal)this.trackBar_Contrast.Value;
            this.tempDataImageAdjust.trackRatio[1] = this.trackBar_Contrast.Value;
        }
        private void com_UpDown_adjustImage_min_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while fm is unset; both boxes are passed with a DataType naming the one that
            // changed.
            if (this.fm != null)
                this.fm.aFunction.checkNumericUpDownValue(com_UpDown_adjustImage_min, com_UpDown_adjustImage_max, DataType.MinTemp);
        }

        private void com_UpDown_adjustImage_max_ValueChanged(object sender, EventArgs e)
        {
            if (this.fm != null)
                this.fm.aFunction.checkNumericUpDownValue(com_UpDown_adjustImage_min, com_UpDown_adjustImage_max, DataType.MaxTemp);
        }
    }
}
