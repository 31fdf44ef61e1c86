/*
 * Configures how thermal image files are opened: filter limits, measurement parameters, image
 * adjustment, temperature marks and palette, all held in the shared settings object fm.dfm. The
 * constructor fills the controls either from the saved configuration sections (initFormForSetting)
 * or from the values currently in fm.dfm (initFormForOpenFile). apply validates the entries and
 * copies them into fm.dfm through applyToProgram. Only after that succeeds, and only if the
 * default box is ticked, does applyToConfig write fm.dfm and the raw text fields into three
 * configuration sections. The radio and check handlers keep the enabled state of the text boxes in
 * step with the chosen mode, and that enabled state decides which values are later required,
 * compared and filled.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using MileRex.Business;
using MileRex.Component;
using MileRex.Language;



namespace MileRex.CustomerControls
{
    public partial class OpenFileSet : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// isSetting picks the source of the initial values: true reads the stored configuration,
        /// false copies the filter limits already held in fm.dfm.
        /// </summary>
        public OpenFileSet(FormMain fm, bool isSetting)
        {
            InitializeComponent();
            // Assigned before either init method runs, because both read fm.dfm and its helper
            // objects through this field.
            this.fm = fm;
            if (isSetting)
            {
                initFormForSetting();
            }
            else
            {
                initFormForOpenFile();

            }
            // The language helper is given this control after the controls exist and the values
            // are loaded, applied once, and then dropped; IOFSet is used only here.
            IOFSet = new MileRex.Language.InitOpenFileSet(this);
            IOFSet.setForm();
            IOFSet = null;
        }

        /// <summary>
        /// Returns 0 when the settings were accepted and 1 when any check failed. On failure no
        /// configuration is written, although applyToProgram may already have changed some fm.dfm
        /// fields before it stopped. config may be null or an already opened ConfigOperation;
        /// applyToConfig decides who saves it.
        /// </summary>
        public int apply(ConfigOperation config)
        {
            if (!Authentication())
                return 1;
            else
            {
                if (applyToProgram() == 1)
                {
                    return 1;
                }
                // Saving runs after applyToProgram because applyToConfig reads back fm.dfm fields
                // that method has just written, such as fileFilter, fileMaxTemp and bTempAdjust.
                if (checkBox_setFilterDef.Checked)
                {
                    applyToConfig(config);
                }

            }

            return 0;

        }
        #region 应用到程序
        /// <summary>
        /// Copies the control values into fm.dfm in a fixed order and returns 1 at the first
        /// rejected entry, leaving the fields already written in place. It returns 0 once the
        /// palette has been set.
        /// </summary>
        private int applyToProgram()
        {
            // tempRangeFlag is the private field kept by checkGroupBox_filter_CheckedChanged. It
            // starts false, so it stays false unless that handler has run with the filter group
            // checked.
            fm.dfm.tempRangeFlag = tempRangeFlag;
            fm.dfm.filterResever = checkBox_revert.Checked;

            // A value that does not parse as a float leaves the previous limit in place rather
            // than clearing it. The text is read in the display unit.
            if (RegularFun.IsFloat(textBox_minTemp.Text))
                fm.dfm.fileMinTemp = fm.aFunction.convertStrToTempData(fm.dfm.tempFormat, textBox_minTemp.Text);
            if (RegularFun.IsFloat(textBox_maxTemp.Text))
                fm.dfm.fileMaxTemp = fm.aFunction.convertStrToTempData(fm.dfm.tempFormat, textBox_maxTemp.Text);
            // The order check applies only in range mode, when both limit boxes are enabled, and
            // equal limits are rejected too: min 30 and max 30 gives 30 <= 30 and the warning.
            // With only one box enabled the other stored limit is not compared. The comparison
            // uses the converted fm.dfm values, so both limits are already stored when it fails.
            if (fm.dfm.tempRangeFlag && textBox_minTemp.Enabled && textBox_maxTemp.Enabled && fm.dfm.fileMaxTemp <= fm.dfm.fileMinTemp)
            {
                MessageBox.Show(fm.ds.MessageLanguage("MinimumTemperature", fm.dfm.systemLanguage), fm.ds.MessageLanguage("warning", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return 1;
            }

            // lastChoiseFlag records the image adjustment mode as 1 for manual and 0 for
            // automatic; the custom temperature block below forces it to 1.
            if (radioButton_imageMenAdjust.Checked)
                fm.dfm.lastChoiseFlag = 1;
            else
                fm.dfm.lastChoiseFlag = 0;

            if (checkGroupBox_defineTemp.Checked)
            {
                // Each custom limit box is checked with its own CheckData before conversion, and
                // either nonzero result aborts before the order check. After conversion max must
                // be strictly greater than min, so 20 and 20 is refused.
                if (com_TextBox_minT.CheckData(null) != 0 || com_TextBox_maxT.CheckData(null) != 0)
                    return 1;
                fm.dfm.adjustMin = fm.aFunction.convertStrToTempData(fm.dfm.tempFormat, this.com_TextBox_minT.Text);
                fm.dfm.adjustMax = fm.aFunction.convertStrToTempData(fm.dfm.tempFormat, this.com_TextBox_maxT.Text);
                fm.dfm.lastChoiseFlag = 1;
                if (fm.dfm.adjustMax <= fm.dfm.adjustMin)
                {
                    MessageBox.Show(fm.ds.MessageLanguage("MinimumTemperature", fm.dfm.systemLanguage), fm.ds.MessageLanguage("warning", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return 1;
                }
            }

            
            // bTempAdjust and m_Pramaterflag mirror the two group boxes even when they are
            // unchecked, so unchecking either turns that feature off in fm.dfm.
            fm.dfm.bTempAdjust = checkGroupBox_defineTemp.Checked;
            fm.dfm.m_Pramaterflag = checkGroupBox_parameter.Checked;
            if (checkGroupBox_parameter.Checked)
            {
                if (!this.Authentication()) 
                {
                    MessageBox.Show(fm.ds.MessageLanguage("incorrectformat", fm.dfm.systemLanguage));
                    return 1;
                }
               
                // Distance and emissivity are parsed with fm.cultureInfo as plain numbers.
                // Environment temperature and temperature correction go through
                // convertStrToTempData with the current tempFormat, and humidity through
                // conversionRelHumidity. These fields change only when the parameter group is
                // checked; otherwise the previous values stay.
                fm.dfm.m_distance = Convert.ToSingle(this.T_tBoxEffDistance.Text,fm.cultureInfo);
                fm.dfm.m_emissivity = Convert.ToSingle(this.T_tBoxRadiance.Text,fm.cultureInfo);
                fm.dfm.m_evn_temp = fm.aFunction.convertStrToTempData(fm.dfm.tempFormat,this.T_tBoxEntirTemp.Text);
                fm.dfm.m_humidity = fm.aFunction.conversionRelHumidity(Convert.ToSingle(this.T_tBoxRelHumidity.Text,fm.cultureInfo), true);
                fm.dfm.m_temp_adjust = fm.aFunction.convertStrToTempData(fm.dfm.tempFormat, this.T_tBoxTempAdjust.Text);
            }
            fm.dfm.ISOFlag = checkBox_ISO.Checked;
            fm.dfm.showMaxTemp = checkBox_showMaxTemp.Checked;
            fm.dfm.showMinTemp = checkBox_showMinTemp.Checked;
            // getFilefilter turns the radio selection and the revert box into both
            // fm.dfm.fileFilter and fm.dfm.Filter.
            getFilefilter();
            // Maps the palette list position to an identifier: 7 Isothermal, 2 NewRainbow, 5
            // RedBrown, 4 Gray, 3 Feather, 6 Rainbow. Positions 0 and 1, and -1 when nothing is
            // selected, all fall through to Iron.
            switch (comboBox_pallete.SelectedIndex)
            {
                case 7:		//等温色
                    {
                        fm.dfm.initPalleteID = "Isothermal";
                        break;
                    }
                case 2:		//新彩虹色
                    {
                        fm.dfm.initPalleteID = "NewRainbow";
                        break;
                    }
                case 5:
                    {
                        fm.dfm.initPalleteID = "RedBrown";
                        break;
                    }
                case 4:
                    {
                        fm.dfm.initPalleteID = "Gray";
                        break;
                    }
                case 3:
                    {
                        fm.dfm.initPalleteID = "Feather";
                        break;
                    }
                case 6:
                    {
                        fm.dfm.initPalleteID = "Rainbow";
                        break;
                    }
                default:
                    {
                        fm.dfm.initPalleteID = "Iron";
                        break;
                    }
            }

            return 0;

        }
        #endregion
        /// <summary>
        /// Adds the ValidatingResult of each of the seven numeric boxes and the result of
        /// com_textnull, and accepts only when the total is 0. Otherwise it shows the
        /// incorrect-format message itself and returns false, so callers only need to abort.
        /// </summary>
        private bool Authentication() 
        {
            int CheckSatpara;
            CheckSatpara = this.T_tBoxRelHumidity.ValidatingResult;
            CheckSatpara += this.T_tBoxEffDistance.ValidatingResult;
            CheckSatpara += this.T_tBoxEntirTemp.ValidatingResult;
            CheckSatpara += this.T_tBoxRadiance.ValidatingResult;
            CheckSatpara += this.T_tBoxTempAdjust.ValidatingResult;

            CheckSatpara += this.textBox_maxTemp.ValidatingResult;
            CheckSatpara += this.textBox_minTemp.ValidatingResult;
            CheckSatpara += com_textnull();

            if (CheckSatpara == 0) 
            {
                return true;
            }
            MessageBox.Show(fm.ds.MessageLanguage("incorrectformat", fm.dfm.systemLanguage));
            return false;
        }
        private void showSetError()
        {
            MessageBox.Show(fm.ds.MessageLanguage("incorrectset",
                                 fm.dfm.systemLanguage),
                                 fm.ds.MessageLanguage("warning",
                                 fm.dfm.systemLanguage),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Asterisk);
        }
        #region 保存为默认设置
        /// <summary>
        /// Writes three sections. fileFilter comes from the fm.dfm values set by applyToProgram,
        /// fileParameter from the raw text of the parameter boxes, and fileAdOpen from the
        /// adjustment, mark and palette controls. Returns 0 in every case.
        /// </summary>
        private int applyToConfig(ConfigOperation arguConfig)
        {
            // openFlag tracks ownership. When this method opens the configuration itself it also
            // saves it, but an instance the caller passed in already opened is left for the caller
            // to save.
            bool openFlag = true;
            ConfigOperation config;

            if (arguConfig == null)
            {
                config = fm.aFunction.getConfigOp();
                config.open();
            }
            else
            {
                config = arguConfig;
                if (config.opened)
                    openFlag = false;
                else
                    config.open();
            }

            Hashtable hashT = new Hashtable();

            // filterMaxFlag and filterMinFlag are written as they currently stand in fm.dfm; this
            // control never sets them. filterType is stored as the enum's integer value, which
            // initFormForSetting decodes with its switch.
            hashT.Add("tempRangeFlag", fm.dfm.tempRangeFlag.ToString(fm.cultureInfo));
            hashT.Add("filterMaxFlag", fm.dfm.filterMaxFlag.ToString(fm.cultureInfo));
            hashT.Add("filterMinFlag", fm.dfm.filterMinFlag.ToString(fm.cultureInfo));
            hashT.Add("filterResever", fm.dfm.filterResever.ToString(fm.cultureInfo));
            hashT.Add("filterType", ((Int32)fm.dfm.fileFilter).ToString(fm.cultureInfo));

            // The filter limits come from fm.dfm, so they are stored after convertStrToTempData.
            // initFormForSetting turns them back into display text with getTempDataStr.
            hashT.Add("fileMaxTemp", fm.dfm.fileMaxTemp.ToString(fm.cultureInfo));
            hashT.Add("fileMinTemp", fm.dfm.fileMinTemp.ToString(fm.cultureInfo));
            config.configModify("MileRex/Comm/fileFilter", hashT, false);

            // Clearing keeps each section's keys out of the next one; Hashtable.Add would also
            // throw on a repeated key.
            hashT.Clear();

            // These values are saved as the text typed in the boxes, in the display unit of the
            // moment, which is how initFormForSetting reads them back with convertStrToTempData.
            hashT.Add("parameter", checkGroupBox_parameter.Checked.ToString());
            hashT.Add("distance", T_tBoxEffDistance.Text);
            hashT.Add("emissivity", T_tBoxRadiance.Text);
            hashT.Add("evn_temp", T_tBoxEntirTemp.Text);
            hashT.Add("humidity", T_tBoxRelHumidity.Text);
            hashT.Add("temp_adjust", T_tBoxTempAdjust.Text);
            config.configModify("MileRex/Comm/fileParameter", hashT, false);

            hashT.Clear();

            if (radioButton_imageMenAdjust.Checked)
                hashT.Add("imageAdust", "1");
            else
                hashT.Add("imageAdust", "0");
            // bTempAdjust is stored as a bool, and adjustMax and adjustMin are written only when
            // it is true.
            hashT.Add("bTempAdjust", fm.dfm.bTempAdjust);
            if (fm.dfm.bTempAdjust)
            {
                hashT.Add("adjustMax", fm.dfm.adjustMax.ToString(fm.cultureInfo));
                hashT.Add("adjustMin", fm.dfm.adjustMin.ToString(fm.cultureInfo));
            }
            hashT.Add("ISO", checkBox_ISO.Checked.ToString(fm.cultureInfo));
            hashT.Add("showMaxTemp", checkBox_showMaxTemp.Checked.ToString(fm.cultureInfo));
            hashT.Add("showMinTemp", checkBox_showMinTemp.Checked.ToString(fm.cultureInfo));
            // Same index-to-identifier mapping as in applyToProgram, so an empty selection saves
            // Iron.
            switch (comboBox_pallete.SelectedIndex)
            {
                case 7:		//等温色
                    {
                        hashT.Add("Pallete", "Isothermal".ToString(fm.cultureInfo));
                        break;
                    }


                case 2:		//新彩虹色
                    {
                        hashT.Add("Pallete", "NewRainbow".ToString(fm.cultureInfo));
                        break;
                    }
                case 5:
                    {
                        hashT.Add("Pallete", "RedBrown".ToString(fm.cultureInfo));
                        break;
                    }
                case 4:
                    {
                        hashT.Add("Pallete", "Gray".ToString(fm.cultureInfo));
                        break;
                    }
                case 3:
                    {
                        hashT.Add("Pallete", "Feather".ToString(fm.cultureInfo));
                        break;
                    }
                case 6:
                    {
                        hashT.Add("Pallete", "Rainbow".ToString(fm.cultureInfo));
                        break;
                    }
                default:
                    {
                        hashT.Add("Pallete", "Iron".ToString(fm.cultureInfo));
                        break;
                    }
            }

            config.configModify("MileRex/Comm/fileAdOpen", hashT, false);
            if (openFlag)
                config.save();
            hashT = null;
            return 0;
        }
        #endregion

        /// <summary>
        /// Used when opening a file: fills the filter limit boxes from fm.dfm, converting the
        /// stored values to the display unit with convertTempData. A box receives its value only
        /// while Enabled, which in WinForms also requires its parent groups to be enabled, so a
        /// disabled box keeps its current text. Returns 0 in every case.
        /// </summary>
        private int initFormForOpenFile()
        {
            if (fm.dfm.tempRangeFlag)
            {
                checkBox_revert.Checked = fm.dfm.filterResever;


                float Minvar = fm.aFunction.convertTempData(fm.dfm.tempFormat,
                                               fm.dfm.fileMinTemp, false);
                string sminvar = Minvar.ToString(fm.cultureInfo);
                if (textBox_minTemp.Enabled)
                {
                    textBox_minTemp.Text = sminvar;
                }

                string smaxvar = fm.aFunction.convertTempData(fm.dfm.tempFormat,
                                               fm.dfm.fileMaxTemp, false)
                                               .ToString(fm.cultureInfo);
                if (textBox_maxTemp.Enabled)
                {
                    textBox_maxTemp.Text = smaxvar;
                }
            }
            else
            {
                // Without an active range both boxes are emptied, whatever their enabled state.
                textBox_minTemp.Text = "";
                textBox_maxTemp.Text = "";
            }

            return 0;
        }
        #region 读取默认设置
        /// <summary>
        /// Loads the three configuration sections written by applyToConfig, skipping any section
        /// that is missing; without fileAdOpen, the fallback branch uses fm.dfm instead. The
        /// configuration is opened but not saved here. Any exception, such as ToString on the null
        /// that Hashtable returns for a missing key, is shown in a message box and returns -1,
        /// leaving whatever was set before it.
        /// </summary>
        public int initFormForSetting()
        {
            ConfigOperation config = fm.aFunction.getConfigOp();
            config.open();
            Hashtable hashT = new Hashtable();

            try
            {

                hashT = config.configValueGet("MileRex/Comm/fileFilter", null);
                if (hashT != null)
                {
                    // Only when the stored tempRangeFlag is true are the filter type, revert flag
                    // and limits restored; otherwise the group is unchecked and the limit boxes
                    // keep their designer state.
                    checkGroupBox_filter.Checked = Convert.ToBoolean(hashT["tempRangeFlag"]);
                    if (checkGroupBox_filter.Checked)
                    {
                        // The stored code picks both a radio button and fm.dfm.Filter. Codes 1, 3
                        // and 5 select the same radios as 0, 2 and 4 and differ only in the
                        // inverted filter, mirroring getFilefilter, while the revert box is
                        // restored separately from filterResever. -1 sets None without touching
                        // the radios, any other code changes nothing, and fm.dfm.fileFilter itself
                        // is not set here.
                        int i=Convert.ToInt32(hashT["filterType"]);
                        checkBox_revert.Checked = fm.dfm.filterResever = Convert.ToBoolean(hashT["filterResever"]);
                    
                        switch (i)
                        {
                            case 4:
                                radioButton_inMaxAndMin.Checked = true;
                                fm.dfm.Filter = FileFilter.BetweenMaxAndMinTemp;
                                break;

                            case 2:
                                radioButton_outMin.Checked = true;
                                fm.dfm.Filter = FileFilter.LessThanOrEqual_MinTemp;
                                break;
                            case 0:
                                radioButton_outMax.Checked = true;
                                fm.dfm.Filter = FileFilter.MoreThanOrEqual_MaxTemp;
                                break;
                            case 1:
                                radioButton_outMax.Checked = true;
                                fm.dfm.Filter = FileFilter.LessThan_MaxTemp;
                                break;
                            case 3:
                                radioButton_outMin.Checked = true;
                                fm.dfm.Filter = FileFilter.MoreThan_MinTemp;
                                break;
                            case 5:
                                radioButton_inMaxAndMin.Checked = true;
                                fm.dfm.Filter = FileFilter.OutMaxAndMinTemp;
                                break;
                            case -1:
                                fm.dfm.Filter = FileFilter.None;
                                break;
                            default:
                                break;

                        }
                        // Checking a radio above raises its CheckedChanged handler when its state
                        // changes, and that handler enables the matching limit boxes. These
                        // Enabled tests therefore belong after the switch: code 0 fills only the
                        // maximum, code 2 only the minimum, codes 4 and 5 both.
                        if (textBox_maxTemp.Enabled)
                        {
                            float maxTemp = Convert.ToSingle(hashT["fileMaxTemp"].ToString(), fm.cultureInfo);
                            // The stored value is in the form applyToConfig took from fm.dfm;
                            // getTempDataStr converts it to display text for the current
                            // tempFormat.
                            textBox_maxTemp.Text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, maxTemp, false, 2);
                        }
                        if (textBox_minTemp.Enabled)
                        {
                            float minTemp = Convert.ToSingle(hashT["fileMinTemp"].ToString(), fm.cultureInfo);
                            textBox_minTemp.Text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, minTemp, false, 2);
                        }
                    }
                }

                hashT = config.configValueGet("MileRex/Comm/fileParameter", null);
                if (hashT != null)
                {
                    // Parameters are pushed into fm.dfm right away, with the same parsing as
                    // applyToProgram, and the boxes receive the raw saved text.
                    checkGroupBox_parameter.Checked = Convert.ToBoolean(hashT["parameter"]);
                    
                    fm.dfm.m_Pramaterflag = checkGroupBox_parameter.Checked;
                    if (checkGroupBox_parameter.Checked)
                    {
                        fm.dfm.m_distance = Convert.ToSingle(hashT["distance"], fm.cultureInfo);
                        fm.dfm.m_emissivity = Convert.ToSingle(hashT["emissivity"], fm.cultureInfo);
                        fm.dfm.m_evn_temp = fm.aFunction.convertStrToTempData(fm.dfm.tempFormat, hashT["evn_temp"].ToString());
                        fm.dfm.m_humidity = fm.aFunction.conversionRelHumidity(Convert.ToSingle(hashT["humidity"], fm.cultureInfo), true);
                        fm.dfm.m_temp_adjust = fm.aFunction.convertStrToTempData(fm.dfm.tempFormat, hashT["temp_adjust"].ToString());

                        T_tBoxEffDistance.Text = hashT["distance"].ToString();
                        T_tBoxRadiance.Text = hashT["emissivity"].ToString();
                        T_tBoxEntirTemp.Text = hashT["evn_temp"].ToString();
                        T_tBoxRelHumidity.Text = hashT["humidity"].ToString();
                        T_tBoxTempAdjust.Text = hashT["temp_adjust"].ToString();
                    }

                }

                hashT = config.configValueGet("MileRex/Comm/fileAdOpen", null);
                if (hashT != null)
                {
                    // An imageAdust of "1" selects manual adjustment and is the only case where
                    // bTempAdjust is read from the section. Any other value selects automatic
                    // adjustment and disables the custom temperature group.
                    string temp = hashT["imageAdust"].ToString();
                    if ("1" == temp)
                    {
                        radioButton_imageMenAdjust.Checked = true;
                        if (hashT.ContainsKey("bTempAdjust"))
                        {
                            fm.dfm.bTempAdjust = Convert.ToBoolean(hashT["bTempAdjust"]);
                        }
                    }
                    else
                    {
                        radioButton_imageAutoAdjust.Checked = true;
                        checkGroupBox_defineTemp.Enabled = false;
                    }
                    // adjustMax and adjustMin are read whenever fm.dfm.bTempAdjust is true,
                    // whichever way it got that value; applyToConfig writes them only together
                    // with a true bTempAdjust.
                    if (fm.dfm.bTempAdjust)
                    {
                        checkGroupBox_defineTemp.Checked = true;
                        float adjustMax = Convert.ToSingle(hashT["adjustMax"].ToString(), fm.cultureInfo);
                        com_TextBox_maxT.Text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, adjustMax, false, 2);
                        float adjustMin = Convert.ToSingle(hashT["adjustMin"].ToString(), fm.cultureInfo);
                        com_TextBox_minT.Text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, adjustMin, false, 2);
                    }
                    checkBox_ISO.Checked = Convert.ToBoolean(hashT["ISO"]);
                    checkBox_showMaxTemp.Checked = Convert.ToBoolean(hashT["showMaxTemp"]);
                    checkBox_showMinTemp.Checked = Convert.ToBoolean(hashT["showMinTemp"]);
                    // The reverse palette mapping sends Iron to position 1 and anything
                    // unrecognised to position 0. A list saved at position 0 therefore reopens at
                    // position 1, both meaning Iron.
                    temp = hashT["Pallete"].ToString();
                    switch (temp)
                    {
                        case "Isothermal":		//等温色
                            {
                                comboBox_pallete.SelectedIndex = 7;
                                break;
                            }
                        case "NewRainbow":		//新彩虹色
                            {
                                comboBox_pallete.SelectedIndex = 2;
                                break;
                            }
                        case "RedBrown":
                            {
                                comboBox_pallete.SelectedIndex = 5;
                                break;
                            }
                        case "Gray":
                            {
                                comboBox_pallete.SelectedIndex = 4;
                                break;
                            }
                        case "Feather":
                            {
                                comboBox_pallete.SelectedIndex = 3;
                                break;
                            }
                        case "Rainbow":
                            {
                                comboBox_pallete.SelectedIndex = 6;
                                break;
                            }
                        case "Iron":
                            {
                                comboBox_pallete.SelectedIndex = 1;
                                break;
                            }
                        default:
                            {
                                comboBox_pallete.SelectedIndex = 0;
                                break;
                            }
                    }
                }
                else
                {
                    // Without a fileAdOpen section, the adjustment mode, temperature marks and
                    // palette come from the values currently in fm.dfm, using the same
                    // lastChoiseFlag and palette conventions.
                    if (1 == fm.dfm.lastChoiseFlag)
                        radioButton_imageMenAdjust.Checked = true;
                    else
                        radioButton_imageAutoAdjust.Checked = true;

                    checkBox_showMaxTemp.Checked = fm.dfm.showMaxTemp;
                    checkBox_showMinTemp.Checked = fm.dfm.showMinTemp;
                    switch (fm.dfm.initPalleteID)
                    {
                        case "Isothermal":		//等温色
                            {
                                comboBox_pallete.SelectedIndex = 7;
                                break;
                            }
                        case "NewRainbow":		//新彩虹色
                            {
                                comboBox_pallete.SelectedIndex = 2;
                                break;
                            }
                        case "RedBrown":
                            {
                                comboBox_pallete.SelectedIndex = 5;
                                break;
                            }
                        case "Gray":
                            {
                                comboBox_pallete.SelectedIndex = 4;
                                break;
                            }
                        case "Feather":
                            {
                                comboBox_pallete.SelectedIndex = 3;
                                break;
                            }
                        case "Rainbow":
                            {
                                comboBox_pallete.SelectedIndex = 6;
                                break;
                            }
                        case "Iron":
                            {
                                comboBox_pallete.SelectedIndex = 1;
                                break;
                            }
                        default:
                            {
                                comboBox_pallete.SelectedIndex = 0;
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return -1;
            }
            finally
            {
                hashT = null;
            }

            return 0;
        }
        #endregion
        #region 事件处理
        /// <summary>
        /// Each filter radio reacts only when it becomes checked, since CheckedChanged also fires
        /// for the button being cleared. The boxes enabled here decide which limits com_textnull
        /// requires, which ones applyToProgram compares, and which ones the init methods fill.
        /// </summary>
        private void radioButton_outMax_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_outMax.Checked == true)
            {
                this.textBox_maxTemp.Enabled = true;
                this.textBox_minTemp.Enabled = false;
            }
        }

        private void radioButton_outMin_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_outMin.Checked == true)
            {
                this.textBox_maxTemp.Enabled = false;
                this.textBox_minTemp.Enabled = true;
            }
        }

        /// <summary>
        /// This mode needs both limits, so both boxes are enabled.
        /// </summary>
        private void radioButton_inMaxAndMin_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_inMaxAndMin.Checked == true)
            {
                this.textBox_maxTemp.Enabled = true;
                this.textBox_minTemp.Enabled = true;
            }
        }

        /// <summary>
        /// Also a two-limit mode, enabling both boxes like inMaxAndMin.
        /// </summary>
        private void radioButton_outMaxOrMin_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_outMaxOrMin.Checked == true)
            {
                this.textBox_maxTemp.Enabled = true;
                this.textBox_minTemp.Enabled = true;
            }
        }

        /// <summary>
        /// Switching to automatic disables both custom temperature boxes and the group around them,
        /// and unchecks the group.
        /// </summary>
        private void radioButton_imageAutoAdjust_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_imageAutoAdjust.Checked == true)
            {
                com_TextBox_maxT.Enabled = false;
                com_TextBox_minT.Enabled = false;

                this.checkGroupBox_defineTemp.Enabled = false;
                checkGroupBox_defineTemp.Checked = false;
            }
        }

        /// <summary>
        /// Manual mode only re-enables the custom temperature group; its text boxes and its checked
        /// state are left as they are.
        /// </summary>
        private void radioButton_imageMenAdjust_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_imageMenAdjust.Checked == true)
            {
                this.checkGroupBox_defineTemp.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps the private tempRangeFlag in step with the filter group for applyToProgram. On
        /// uncheck, both limit boxes are passed to fm.epv.clearIco before the temperature group is
        /// disabled.
        /// </summary>
        private void checkGroupBox_filter_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkGroupBox_filter.Checked == true)
            {
                tempRangeFlag = true;

                this.groupBox_filterTemp.Enabled = true;
            }
            else
            {
                tempRangeFlag = false;

                this.fm.epv.clearIco(this.textBox_maxTemp, this.textBox_minTemp);

                this.groupBox_filterTemp.Enabled = false;
            }

        }
        /// <summary>
        /// Shows the emissivity dialog modally and, once it closes, copies its emissivityData into
        /// the emissivity box however it was closed; the using block disposes the dialog
        /// afterwards.
        /// </summary>
        private void button_showEmissivity_Click(object sender, System.EventArgs e)
        {
            using (FormEmissivity frmEmissivity = new FormEmissivity(fm))
            {
                frmEmissivity.ShowDialog();
                this.T_tBoxRadiance.Text = frmEmissivity.emissivityData;
            }
        }

        /// <summary>
        /// Writes fm.dfm.bTempAdjust on every toggle, so the shared flag changes at once rather
        /// than waiting for apply.
        /// </summary>
        private void checkGroupBox_defineTemp_CheckedChanged(object sender, System.EventArgs e)
        {
            fm.dfm.bTempAdjust = checkGroupBox_defineTemp.Checked;
        }

        private void checkGroupBox_parameter_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        #endregion
        /// <summary>
        /// Returns -1 when any of the listed boxes is both enabled and empty, and 0 otherwise; a
        /// disabled box may be empty. Example: in below-minimum mode only the minimum limit box is
        /// enabled, so an empty maximum box alone still gives 0.
        /// </summary>
        private int com_textnull()
        {
            int var = 0;

            if (T_tBoxRelHumidity.Text == "" && T_tBoxRelHumidity.Enabled == true)
                var = -1;
            if (T_tBoxEffDistance.Text == "" && T_tBoxEffDistance.Enabled == true)
                var = -1;
            if (T_tBoxEffDistance.Text == "" && T_tBoxEffDistance.Enabled == true)
                var = -1;
            if ((textBox_minTemp.Text == "" && textBox_minTemp.Enabled == true)
                || (textBox_maxTemp.Text == "" && textBox_maxTemp.Enabled == true))
                var = -1;
            if (T_tBoxEntirTemp.Text == "" && T_tBoxEntirTemp.Enabled == true)
                var = -1;
            if (T_tBoxRadiance.Text == "" && T_tBoxRadiance.Enabled == true)
                var = -1;
            if (T_tBoxTempAdjust.Enabled == true)
            {
                if (T_tBoxTempAdjust.Text == "")
                    var = -1;
            }
            return var;
        }

        /// <summary>
        /// Combines the selected filter radio with the revert box. outMax gives
        /// MoreThanOrEqual_MaxTemp or LessThan_MaxTemp, outMin gives LessThanOrEqual_MinTemp or
        /// MoreThan_MinTemp, and inMaxAndMin gives BetweenMaxAndMinTemp or OutMaxAndMinTemp. Any
        /// other state, including radioButton_outMaxOrMin checked or no radio checked, yields None.
        /// </summary>
        private void getFilefilter()
        {
            if (radioButton_outMax.Checked == true)
            {
                fm.dfm.fileFilter = FileFilter.MoreThanOrEqual_MaxTemp;
                if (checkBox_revert.Checked)
                    fm.dfm.fileFilter = FileFilter.LessThan_MaxTemp;
            }
            else if (radioButton_outMin.Checked == true)
            {
                fm.dfm.fileFilter = FileFilter.LessThanOrEqual_MinTemp;
                if (checkBox_revert.Checked)
                    fm.dfm.fileFilter = FileFilter.MoreThan_MinTemp;
            }
            else if (radioButton_inMaxAndMin.Checked == true)
            {
                fm.dfm.fileFilter = FileFilter.BetweenMaxAndMinTemp;
                if (checkBox_revert.Checked)
                    fm.dfm.fileFilter = FileFilter.OutMaxAndMinTemp;
            }
            else
                fm.dfm.fileFilter = FileFilter.None;

            // Filter is set equal to fileFilter, so both fields describe the same choice after
            // apply.
            fm.dfm.Filter = fm.dfm.fileFilter;
        }
    }
}
