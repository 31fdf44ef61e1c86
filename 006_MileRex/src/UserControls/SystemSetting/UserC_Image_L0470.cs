/*
 * Edits the system-wide image display settings: how images are adjusted (automatic, manual or file
 * value), the level span, the palette and how invalid temperatures are mapped. The constructor
 * chains initDataObject, dataAssign, initFunctionObject and initFormData, which copies
 * fm.dfm.data_System_Image into temp_System_Image and fills the controls from that copy. Event
 * handlers switch which inputs are enabled and record the chosen mode in the copy. Shared data
 * changes only when Apply runs saveFormData, which writes the copy back, refreshes the default
 * palette and thumbnails, and mirrors palette and adjustment into open-window slot 1 and
 * fm.dfm.dataOpenWindow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Data.DataSystemSubItem;
using MileRex.Component;
using MileRex.UserControls.OpenFile.OpenDefalutSet;
using MileRex.Business;

namespace MileRex.UserControls.SystemSetting
{
    public partial class UserC_Image_L0470 : UserControl
    {
        /// <summary>
        /// Main form that holds the shared data (dfm), language and helper objects; always taken
        /// from formSet.fm.
        /// </summary>
        FormMain fm;
        FormSetting formSet;
        /// <summary>
        /// Working copy of the system image settings; edited by the handlers and written back to
        /// fm.dfm only in saveFormData.
        /// </summary>
        Data_System_Image temp_System_Image;

        public UserC_Image_L0470(FormSetting formSet)
        {
            // Designer controls must exist before initPalette, initFormData and language setup
            // touch them.
            InitializeComponent();

            this.formSet = formSet;
            this.fm = this.formSet.fm;
            //----for initial the basic color palette type
            com_Palette.initPalette(fm); 
            initDataObject();
            fm.languageFun.setControlLanguage(this);
        }

        /// initial the data
        public void initDataObject()
        {
            // This fresh object is replaced almost at once, because initFormData (reached through
            // dataAssign) copies fm.dfm.data_System_Image into temp_System_Image.
            temp_System_Image = new MileRex.Data.DataSystemSubItem.Data_System_Image();
            dataAssign();
        }

        /// data assign
        public void dataAssign()
        {
            this.fm = formSet.fm;
            initFunctionObject();
        }

        /// initial the function class object
        public void initFunctionObject()
        {
            initFormData();
        }

        /// initial the event
        public void initEvent()
        {
        }

        /// save form data to data temporary
        void saveFormData()
        {
            //----for IR 
            if (this.radioButton_IR_L1063.Checked)
            {
                // IR wins over the other radios; auto is checked next, and anything else counts as
                // Manual. The mode the handlers wrote into the copy is overwritten here from the
                // radio states.
                temp_System_Image.imageAdjust.adjustMode = ImageAdjustMode.IR;
            }
            else
            {
                if (this.radioButton_auto_L0254.Checked)
                {
                    temp_System_Image.imageAdjust.adjustMode = ImageAdjustMode.Auto;
                }
                else
                {
                    temp_System_Image.imageAdjust.adjustMode = ImageAdjustMode.Manual;
                }
            }
            // The level span control writes its values into imageAdjust, which temp_Lx is read
            // from just below.
            this.userC_LevelSpan1.SaveLevelSpanData(temp_System_Image.imageAdjust);
            this.com_Palette.saveSystemPaletteActive();

            // The display style is always stored as Distribution, whatever the checkbox shows.
            temp_System_Image.imageAdjust.adjustShowStyle = ImageAdjustShowStyle.Distribution;
            temp_System_Image.palette = com_Palette.SelectPalette.CopyTo();
            // defineTemp[0] takes temp_Lx[0] and defineTemp[1] takes temp_Lx[1], narrowed to
            // float; initFormData reads index 0 as the maximum and 1 as the minimum.
            temp_System_Image.imageAdjust.defineTemp[0] = (float)temp_System_Image.imageAdjust.temp_Lx[0];
            temp_System_Image.imageAdjust.defineTemp[1] = (float)temp_System_Image.imageAdjust.temp_Lx[1];
            //----设定无效温度选项
            if (checkGroupBox_unTemp_L0199.Checked)
            {
                // With the group checked, area mapping gives OUT_RANGE and full mapping gives
                // WHOLE. If neither radio is checked, the earlier unTemp_mode is kept.
                if (radioButton_Area_L01991.Checked)
                {
                    temp_System_Image.imageAdjust.unTemp_mode = GRAY_GENERATION_MODE.E_GRAY_GEN_OUT_RANGE;
                }
                if (radioButton_all_L01990.Checked)
                {
                    temp_System_Image.imageAdjust.unTemp_mode = GRAY_GENERATION_MODE.E_GRAY_GEN_WHOLE;
                }
                temp_System_Image.imageAdjust.unTempPalette = this.comboBox_palette.SelectedIndex;
            }
            else
            {
                // Unchecked group means grey levels come straight from temperature, and
                // unTempPalette keeps its earlier value.
                temp_System_Image.imageAdjust.unTemp_mode = GRAY_GENERATION_MODE.E_GRAY_GEN_FROM_TEMP;
            }
            //----save data to system
            fm.dfm.data_System_Image = temp_System_Image.CopyTo();

            //----更新默认调色板
            fm.proFunction.setSystemDefaultPalette(Properties.Settings.Default.flag_activePalette, fm.dfm.data_System_Image.palette.paletteType.index);

            // Thumbnails are refreshed after the default palette has been updated.
            fm.asyncBase.updataThumbnailPalette();

            //----同步视窗数据
            if (fm.dfm.data_System_Image.dataOpenWindow[1] != null)
            {
                fm.dfm.data_System_Image.dataOpenWindow[1].open_Palette = temp_System_Image.palette.CopyTo();
                fm.dfm.data_System_Image.dataOpenWindow[1].open_ImageAdjust = temp_System_Image.imageAdjust.CopyTo();
            }
            else
            {
                fm.dfm.data_System_Image.dataOpenWindow[1] = new Data.DataOpenWindow();
                fm.dfm.data_System_Image.dataOpenWindow[1].open_Palette = temp_System_Image.palette.CopyTo();
                fm.dfm.data_System_Image.dataOpenWindow[1].open_ImageAdjust = temp_System_Image.imageAdjust.CopyTo();
            }
            // saveSystemPaletteActive is called a second time so its result can be stored as the
            // window's active-palette flag.
            fm.dfm.data_System_Image.dataOpenWindow[1].flagActivePalette = com_Palette.saveSystemPaletteActive();
            // The main form's current window data gets its own copy, not the slot-1 object.
            fm.dfm.dataOpenWindow = fm.dfm.data_System_Image.dataOpenWindow[1].CopyTo();
        }

        /// initial the form data
        public void initFormData()
        {
            // The working copy is taken fresh each time, so edits that were not applied are
            // dropped.
            temp_System_Image = fm.dfm.data_System_Image.CopyTo();

            //--默认为自动调节
            this.userC_LevelSpan1.checkBox_Distribution_L0150.Enabled = false;
            this.userC_LevelSpan1.com_UpDown_adjustImage_max.Enabled = false;
            this.userC_LevelSpan1.com_UpDown_adjustImage_min.Enabled = false;
            this.userC_LevelSpan1.numericUpDown_Contrast.Enabled = false;
            this.userC_LevelSpan1.numericUpDown_Brightness.Enabled = false;
            this.userC_LevelSpan1.trackBar_Contrast.Enabled = false;
            this.userC_LevelSpan1.trackBar_Brightness.Enabled = false;
            this.com_Palette.setSystemPaletteActive();

            //--显示图像调节参数
            MileRex.Data.DataOpenWindow dataWindow = temp_System_Image.dataOpenWindow[(int)fm.dfm.m_systemMode];
            // The level span control needs the main form before InitLevelSpanData runs.
            this.userC_LevelSpan1.fm = fm;
            userC_LevelSpan1.InitLevelSpanData(temp_System_Image.imageAdjust);
            // Setting a radio's Checked fires its CheckedChanged handler, which also updates the
            // adjust mode in the copy and the enabled states. Unknown modes fall back to Auto.
            switch (temp_System_Image.imageAdjust.adjustMode)
            {
                case ImageAdjustMode.Auto:
                    this.radioButton_auto_L0254.Checked = true;
                    break;
                case ImageAdjustMode.Manual:
                    this.radioButton_manual_L0253.Checked = true;
                    this.userC_LevelSpan1.checkBox_Distribution_L0150.Enabled = true;
                    this.userC_LevelSpan1.com_UpDown_adjustImage_max.Enabled = true;
                    this.userC_LevelSpan1.com_UpDown_adjustImage_min.Enabled = true;
                    this.userC_LevelSpan1.numericUpDown_Contrast.Enabled = true;
                    this.userC_LevelSpan1.numericUpDown_Brightness.Enabled = true;
                    this.userC_LevelSpan1.trackBar_Contrast.Enabled = true;
                    this.userC_LevelSpan1.trackBar_Brightness.Enabled = true;
                    break;
                case ImageAdjustMode.IR:
                    this.radioButton_IR_L1063.Checked = true;
                    break;
                default:
                    this.radioButton_auto_L0254.Checked = true;
                    break;
            }
            //--分布图调节参数
            temp_System_Image.imageAdjust.adjustShowStyle = ImageAdjustShowStyle.Distribution;
            switch (temp_System_Image.imageAdjust.adjustShowStyle)
            {
                case ImageAdjustShowStyle.Brightness:
                    this.userC_LevelSpan1.checkBox_Distribution_L0150.Checked = false;
                    break;
                case ImageAdjustShowStyle.Distribution:
                    this.userC_LevelSpan1.checkBox_Distribution_L0150.Checked = true;
                    break;
            }

            //--显示调色板
            this.com_Palette.SelectPalette = temp_System_Image.palette.CopyTo();
            this.com_Palette.SelectPalette.flag_Reverse = temp_System_Image.palette.flag_Reverse;

            // A stored index larger than the palette count is replaced by 3; with 10 palettes, an
            // index of 12 becomes 3 and an index of 10 is kept. Nothing changes when the list is
            // empty.
            if (this.fm.dfm.list_Palette.Count > 0)
            {
                if (this.fm.dfm.list_Palette.Count >= temp_System_Image.palette.paletteType.index)
                {
                    this.com_Palette.SelectPalette.paletteType.index = temp_System_Image.palette.paletteType.index;
                }
                else
                {
                    this.com_Palette.SelectPalette.paletteType.index = 3;
                }
            }
            //--显示最高和最低温度
            if (temp_System_Image.imageAdjust.defineTemp[0] >= 9999f ||
                temp_System_Image.imageAdjust.defineTemp[1] <= -9999f)
            {
                this.userC_LevelSpan1.com_UpDown_adjustImage_max.Value = this.userC_LevelSpan1.com_UpDown_adjustImage_min.Maximum;
                this.userC_LevelSpan1.com_UpDown_adjustImage_min.Value = this.userC_LevelSpan1.com_UpDown_adjustImage_min.Minimum;
            }
            else
            {
                // defineTemp[0] feeds the maximum spinner and defineTemp[1] the minimum, the same
                // order saveFormData writes them in.
                this.userC_LevelSpan1.com_UpDown_adjustImage_max.Value = (decimal)(float)(temp_System_Image.imageAdjust.defineTemp[0]);
                this.userC_LevelSpan1.com_UpDown_adjustImage_min.Value = (decimal)(float)(temp_System_Image.imageAdjust.defineTemp[1]);
            }

            //--给无效温度调色板加上数据
            comboBox_palette.Items.Clear();
            foreach (Palette var in fm.dfm.list_Palette)
            {
                // A localized name from the resource table is shown when one exists; otherwise the
                // raw file name is used.
                if (fm.languageFun.resourceCode.GetString(var.fileName) == null)
                {
                    comboBox_palette.Items.Add(var.fileName);
                }
                else
                {
                    comboBox_palette.Items.Add(fm.languageFun.resourceCode.GetString(var.fileName));
                }
            }
            //--初始化无效温度映射
            switch (temp_System_Image.imageAdjust.unTemp_mode)
            {
                case GRAY_GENERATION_MODE.E_GRAY_GEN_FROM_TEMP:
                    checkGroupBox_unTemp_L0199.Checked = false;
                    break;
                case GRAY_GENERATION_MODE.E_GRAY_GEN_OUT_RANGE:
                    checkGroupBox_unTemp_L0199.Checked = true;
                    radioButton_Area_L01991.Checked = true;
                    this.comboBox_palette.Enabled = true;
                    break;
                case GRAY_GENERATION_MODE.E_GRAY_GEN_WHOLE:
                    checkGroupBox_unTemp_L0199.Checked = true;
                    radioButton_all_L01990.Checked = true;
                    this.comboBox_palette.Enabled = false;
                    break;
            }
            // ComboBox requires this index to be -1 or below the number of palettes just added;
            // any other value throws.
            comboBox_palette.SelectedIndex = temp_System_Image.imageAdjust.unTempPalette;
        }

        /// <summary>
        /// 应用
        /// </summary>
        public void Apply()
        {
            // Everything is written to shared data in one step; nothing is saved before this call.
            saveFormData();
        }
        /// <summary>
        /// 自动分布调整
        /// </summary>
        private void radioButton_aoto_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_auto_L0254.Checked)
            {
                // Only a change to checked acts; when the radio is being unchecked, the newly
                // selected radio's handler sets the mode.
                temp_System_Image.imageAdjust.adjustMode = ImageAdjustMode.Auto;
                this.panel_manual.Enabled = false;
            }
        }

        /// <summary>
        /// 选择调色板类型
        /// </summary>
        private void comboBox_showSlyte_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Errors are logged and shown in a message box instead of being passed to the
                // caller.
                temp_System_Image.imageAdjust.unTempPalette = comboBox_palette.SelectedIndex;
            }
            catch (Exception ex)
            {
                //-----for debug -----20140117
                FileIOOperate.WriteLog(ex.ToString(),"");
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 手动是否选中
        /// </summary>
        private void radioGroupBox_manual_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, Manual replaces Auto and the spinners follow the Distribution
            // checkbox. When unchecked, the mode falls back to Auto and the manual inputs are
            // disabled.
            if (this.radioGroupBox_manual_L0253.Checked)
            {
                temp_System_Image.imageAdjust.adjustMode = ImageAdjustMode.Manual;
                this.radioButton_auto_L0254.Checked = false;
                this.checkBox_Distribution_L0150.Enabled = true;
                this.panel_manual.Enabled = true;
                this.com_UpDown_adjustImage_max.Enabled = this.checkBox_Distribution_L0150.Checked;
                this.com_UpDown_adjustImage_min.Enabled = this.checkBox_Distribution_L0150.Checked;
            }
            else
            {
                temp_System_Image.imageAdjust.adjustMode = ImageAdjustMode.Auto;
                this.panel_manual.Enabled = false;
                this.checkBox_Distribution_L0150.Enabled = false;
            }
        }

        /// <summary>
        /// checkBox分布图被选中
        /// </summary>
        private void radioButton_Distribution_CheckedChanged(object sender, EventArgs e)
        {
            // Spinners are enabled only while the Distribution checkbox is checked, and the copy
            // records the Distribution style.
            if (this.checkBox_Distribution_L0150.Checked)
            {
                this.com_UpDown_adjustImage_max.Enabled = true;
                this.com_UpDown_adjustImage_min.Enabled = true;
                temp_System_Image.imageAdjust.adjustShowStyle = ImageAdjustShowStyle.Distribution;
            }
        }

        /// <summary>
        /// 亮度条图被选中
        /// </summary>
        private void radioButton_Brightness_CheckedChanged(object sender, EventArgs e)
        {
            // Runs only while the Distribution checkbox is checked; it then disables the spinners
            // and records the Brightness style.
            if (this.checkBox_Distribution_L0150.Checked)
            {
                this.com_UpDown_adjustImage_max.Enabled = false;
                this.com_UpDown_adjustImage_min.Enabled = false;
                temp_System_Image.imageAdjust.adjustShowStyle = ImageAdjustShowStyle.Brightness;
            }
        }

        #region -----恢复默认值 sp1 -----
        private void button_defeat_Click(object sender, EventArgs e)
        {
            // The default button reloads the stored system settings, so all edits not yet applied
            // are lost.
            temp_System_Image = fm.dfm.data_System_Image.CopyTo();
            this.initFormData();
            this.Refresh();
        }
        #endregion

        #region ----为了屏蔽comboBox_showSlyte的光标  sp1----  
        private void comboBox_showSlyte_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled blocks typed characters in the combo.
            e.Handled = true;
        }
        #endregion

        #region----设定调色板方式  sp1----
        private void radioButton_all_L01990_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_all_L01990.Checked)
            {
                // Full mapping uses no separate palette, so the palette combo is disabled.
                this.comboBox_palette.Enabled = false;
            }
        }

        private void radioButton_Area_L01991_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Area_L01991.Checked)
            {
                this.comboBox_palette.Enabled = true;
            }
        }

        private void checkGroupBox_unTemp_L0951_CheckedChanged(object sender, EventArgs e)
        {
            // The combo is enabled only when the group is checked and area mapping is chosen.
            // Checked with full mapping, or unchecked, leaves it disabled.
            comboBox_palette.Enabled = checkGroupBox_unTemp_L0199.Checked ? radioButton_Area_L01991.Checked : false;    
        }
        #endregion

        #region----判断温度值  sp1-----
        private void com_UpDown_adjustImage_min_ValueChanged(object sender, EventArgs e)
        {
            // Both spinners go to the shared check, with MinTemp naming the one that changed; the
            // max handler passes MaxTemp.
            fm.aFunction.checkNumericUpDownValue(this.com_UpDown_adjustImage_min, this.com_UpDown_adjustImage_max,DataType.MinTemp);
        }
        private void com_UpDown_adjustImage_max_ValueChanged(object sender, EventArgs e)
        {
            fm.aFunction.checkNumericUpDownValue(this.com_UpDown_adjustImage_min, this.com_UpDown_adjustImage_max,DataType.MaxTemp);
        }
        #endregion

        #region----设置分布图选项是否数值可以修改  sp1----
        private void checkBox_Distribution_L0150_CheckedChanged(object sender, EventArgs e)
        {
            // The max and min spinners can be edited only while distribution adjustment is
            // checked.
            this.com_UpDown_adjustImage_max.Enabled = this.checkBox_Distribution_L0150.Checked;
            this.com_UpDown_adjustImage_min.Enabled = this.checkBox_Distribution_L0150.Checked;
        }

        #endregion

        /// <summary>
        /// Unlike the other mode handlers, this one also runs when the radio becomes unchecked, so
        /// switching to auto or file value disables every level span input.
        /// </summary>
        private void radioButton_manual_L0253_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_manual_L0253.Checked)
            {
                temp_System_Image.imageAdjust.adjustMode = ImageAdjustMode.Manual;
                this.panel_manual.Enabled = false;
            }
            this.userC_LevelSpan1.checkBox_Distribution_L0150.Enabled = this.radioButton_manual_L0253.Checked;
            this.userC_LevelSpan1.com_UpDown_adjustImage_max.Enabled = this.radioButton_manual_L0253.Checked;
            this.userC_LevelSpan1.com_UpDown_adjustImage_min.Enabled = this.radioButton_manual_L0253.Checked;
            this.userC_LevelSpan1.numericUpDown_Contrast.Enabled = this.radioButton_manual_L0253.Checked;
            this.userC_LevelSpan1.numericUpDown_Brightness.Enabled = this.radioButton_manual_L0253.Checked;
            this.userC_LevelSpan1.trackBar_Contrast.Enabled = this.radioButton_manual_L0253.Checked;
            this.userC_LevelSpan1.trackBar_Brightness.Enabled = this.radioButton_manual_L0253.Checked;
        }

        private void radioButton_IR_L1063_CheckedChanged(object sender, EventArgs e)
        {
            //----add for IR image
            if (this.radioButton_IR_L1063.Checked)
            {
                // Unchecking the manual radio fires its handler, which disables the level span
                // inputs.
                temp_System_Image.imageAdjust.adjustMode = ImageAdjustMode.IR;
                this.panel_manual.Enabled = false;
                this.radioButton_manual_L0253.Checked = false;
            }
        }
    }
}
