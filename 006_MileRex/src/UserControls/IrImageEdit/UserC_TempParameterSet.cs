/*
 * Edits the temperature-measurement parameters of an IR channel or of one selected chart, along
 * with an optional custom temperature calculation range. Setting flag_Init to true runs initForm.
 * That calls dataAssign, which takes a copy of the stored parameters into temp_DataTempParameter,
 * and initFormData, which fills the inputs from that copy. ApplyTemp then runs in a fixed order:
 * SaveFormData writes the inputs back into the copy, SetIRTempParameter pushes it to the channel
 * or charts, and ExeTempRange applies the range and redraws. Cancel only restores the stored
 * custom range.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.UserControls.UserC_Channel;
using MileRex.Component;
using MileRex.UserControls.IrImageEdit;
using MileRex.Data.DataChannelSubItem;
using ADJUST_MODE = ImageAdjustMode;

namespace MileRex.UserControls.IrImageEdit
{
    public partial class UserC_TempParameterSet : UserControl
    {
        /// <summary>
        /// Owner window, taken from fIrSet in the constructor and read again in dataAssign.
        /// </summary>
        public FormMain fm;
        public FormIRSetting fIrSet;
        private UserC_IR_SubWin UC_IR_subwin;
        /// <summary>
        /// Working copy edited by the inputs; SetIRTempParameter stores it into the channel or
        /// chart through CopyTo.
        /// </summary>
        public DataTempParameter temp_DataTempParameter;
        /// <summary>
        /// Set by numericUpDown_temp_adjust_ValueChanged when the correction input differs from the
        /// working copy, and cleared after parameters are pushed.
        /// </summary>
        private bool bTempAdjustFlag;

        private bool _flag_Init = false;

        /// <summary>
        /// Every assignment calls initForm, so assigning true runs the whole load and event setup
        /// again; assigning false only records the flag, and ApplyTemp then returns without doing
        /// anything.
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

        //是否自定义温度范围
        public bool flagUserTempRange = false;
        //自定义温度范围
        public float fMinTempRange = -9999, fMaxTempRange = 9999;
        //原始测温区域范围温度界限
        public float fOriginalMax, fOriginalMin;

        /// <summary>
        /// fIrSet must not be null, because its fm is read right away; data is loaded later, when
        /// flag_Init is set.
        /// </summary>
        public UserC_TempParameterSet(FormIRSetting fIrSet)
        {
            InitializeComponent();
            this.fIrSet = fIrSet;
            this.fm = fIrSet.fm;
        }

        public void initDataObject()
        {
            dataAssign();
        }

        /// <summary>
        /// Loads the working data; UC_IR_subwin is only assigned here, so the apply and cancel
        /// paths depend on this having run.
        /// </summary>
        public void dataAssign()
        {
            if (fm.dfm.SystemEdition == SystemEdition.STD)
            {
                // The range group is hidden in the STD edition, but its Checked state is still
                // read by SaveFormData and ExeTempRange.
                CGB_Temp_Calculation_Range_L20054.Visible = false;
            }

            this.UC_IR_subwin = fIrSet.UC_IR_subwin;
            fm = fIrSet.fm;
            // The focus range is reset to the ±9999 bounds before the level span is read into
            // fOriginalMin/fOriginalMax, the scale that GetTrackBarCurrentTemp maps 0..100 onto.
            FrameWork.FrameWork.SetFocusTempRange(UC_IR_subwin.dcl.channel_Id, -9999, 9999);
            FrameWork.FrameWork.GetLevelSpanTemp(UC_IR_subwin.dcl.channel_Id, ref fOriginalMin, ref fOriginalMax);

            // Only a single selected chart serial other than "-1" uses that chart's parameters;
            // "-1", several serials or an empty list fall back to the channel-level parameters. A
            // serial missing from chartInfoDic makes the indexer throw.
            if (fIrSet.list_chartInfoSn.Count == 1
                && fIrSet.list_chartInfoSn[0] != "-1")
            {
                ChartInfo temp_chartInfo = UC_IR_subwin.dg.chartInfoDic[fIrSet.list_chartInfoSn[0]];
                this.temp_DataTempParameter = temp_chartInfo.dataTempParameter.CopyTo();
            }
            else
            {
                this.temp_DataTempParameter = UC_IR_subwin.dcl.IrSet_DataTempParameter.CopyTo();
            }

            // The bounds are copied only when the channel has a custom range; otherwise the field
            // values stay as they were, and initFormData overwrites them from the level span.
            this.flagUserTempRange = UC_IR_subwin.dcl.IrSet_DataImageAdjust.flagUserTempRange;
            if (this.flagUserTempRange)
            {
                this.fMinTempRange = UC_IR_subwin.dcl.IrSet_DataImageAdjust.fMinTempRange;
                this.fMaxTempRange = UC_IR_subwin.dcl.IrSet_DataImageAdjust.fMaxTempRange;
            }

            initFormData();
        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {
            // Re-enables the temperature correction input whenever the edit-object control raises
            // its event.
            this.fIrSet.UC_edit_obj.EditObjectEvent += changeState;
            fm.aFunction.dataBindEmissivity(this.userC_GridView_emissivity);
        }

        /// <summary>
        /// The language is applied last, after the inputs hold their loaded values.
        /// </summary>
        public void initForm(bool flag)
        {
            if (!flag) return;
            initDataObject();
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }

        private void initFormData()
        {
            setReflectionTemp();

            checkBox_applyGraph_L0938.Checked = temp_DataTempParameter.flag_applyAll;
            // Distance is stored in a base unit and converted into the user's length unit here
            // (flag false); SaveFormData converts it back with flag true.
            numericUpDown_distance.Value = (decimal)fm.convertTemp.convertLengthByUnit(temp_DataTempParameter.tempParameterStruct.distance, fm.dfm.lengthStandard, false);
            userC_GridView_emissivity.numericUpDown_Temp_Emissivty.Value = (decimal)temp_DataTempParameter.tempParameterStruct.emissivity;
            numericUpDown_evn_temp.Value = fm.convertTemp.convertParameterTempDataToDecimal(this.temp_DataTempParameter.tempParameterStruct.evn_temp, temp_DataTempParameter.tempParameterStruct.tempStander); ;
            com_UpDown_reflectionTemp.Value = fm.convertTemp.convertParameterTempDataToDecimal(this.temp_DataTempParameter.tempParameterStruct.reflectionTemp, temp_DataTempParameter.tempParameterStruct.tempStander);
            // Humidity is stored as a fraction and shown as a percentage: 0.65 becomes 65, and
            // SaveFormData divides by 100 again.
            numericUpDown_humidity.Value = 100 * (decimal)temp_DataTempParameter.tempParameterStruct.humidity;
            // Out-of-range values are pulled to the limit: a converted 12000 becomes the input's
            // Maximum of 9999, and -12000 becomes -9999.
            decimal decTempValue = fm.convertTemp.convertParameterTempDataToDecimal(temp_DataTempParameter.tempParameterStruct.temp_adjust, temp_DataTempParameter.tempParameterStruct.tempStander);
            // The stored value is clamped to the control's Minimum and Maximum.
            if (decTempValue > numericUpDown_temp_adjust.Maximum)
            {
                decTempValue = this.numericUpDown_temp_adjust.Maximum;
            }
            else if (decTempValue < numericUpDown_temp_adjust.Minimum)
            {
                decTempValue = this.numericUpDown_temp_adjust.Minimum;
            }
            numericUpDown_temp_adjust.Value = decTempValue;

            if (!flagUserTempRange)
            {
                // Without a custom range, the inputs show the current level span; a NaN bound
                // leaves both inputs unchanged.
                FrameWork.FrameWork.GetLevelSpanTemp(UC_IR_subwin.dcl.channel_Id, ref this.fMinTempRange, ref this.fMaxTempRange);
                if (!(float.IsNaN(fMinTempRange) || float.IsNaN(fMaxTempRange)))
                {
                    com_UpDown_MinTemp.Value = (decimal)fMinTempRange;
                    com_UpDown_MaxTemp.Value = (decimal)fMaxTempRange;
                }
            }
            else
            {
                // Only the upper limits are enforced here; the range is then applied to the
                // channel right away, so the image reflects it before Apply.
                if (this.fMinTempRange > System.Convert.ToSingle(com_UpDown_MinTemp.Maximum)) this.fMinTempRange = System.Convert.ToSingle(com_UpDown_MinTemp.Maximum);
                if (this.fMaxTempRange > System.Convert.ToSingle(com_UpDown_MaxTemp.Maximum)) this.fMaxTempRange = System.Convert.ToSingle(com_UpDown_MaxTemp.Maximum);
                com_UpDown_MinTemp.Value = (decimal)this.fMinTempRange;
                com_UpDown_MaxTemp.Value = (decimal)this.fMaxTempRange;
                SetTrackBarCurrentValue(trackBar_MaxTemp, this.fMaxTempRange, true);
                SetTrackBarCurrentValue(trackBar_MinTemp, this.fMinTempRange, false);
                FrameWork.FrameWork.SetFocusTempRange(this.UC_IR_subwin.dcl.channel_Id, fMinTempRange, fMaxTempRange);
            }
            // Set last; its CheckedChanged handler copies the same value back into
            // flagUserTempRange.
            CGB_Temp_Calculation_Range_L20054.Checked = flagUserTempRange;
        }

        /// <summary>
        /// Temperatures are saved in the current display standard, and tempStander is set to that
        /// same standard so the stored values carry the unit they were entered in. The sensor
        /// temperature is sampled at save time.
        /// </summary>
        private void SaveFormData()
        {
            temp_DataTempParameter.tempParameterStruct.emissivity = (float)userC_GridView_emissivity.numericUpDown_Temp_Emissivty.Value;
            temp_DataTempParameter.tempParameterStruct.humidity = (float)numericUpDown_humidity.Value / 100;
            temp_DataTempParameter.tempParameterStruct.evn_temp = (float)numericUpDown_evn_temp.Value;
            temp_DataTempParameter.tempParameterStruct.reflectionTemp = (float)com_UpDown_reflectionTemp.Value;
            temp_DataTempParameter.tempParameterStruct.distance = fm.convertTemp.convertLengthByUnit((float)numericUpDown_distance.Value, fm.dfm.lengthStandard, true);
            temp_DataTempParameter.tempParameterStruct.temp_adjust = (float)numericUpDown_temp_adjust.Value;
            temp_DataTempParameter.tempParameterStruct.tempStander = fm.dfm.tempStandard;
            temp_DataTempParameter.tempParameterStruct.sensorTemp = FrameWork.FrameWork.GetChannelSensorTemp(UC_IR_subwin.dcl.channel_Id);

            // An unchecked range group means no custom limits, expressed as the ±9999 bounds.
            if (!CGB_Temp_Calculation_Range_L20054.Checked)
            {
                this.fMaxTempRange = 9999;
                this.fMinTempRange = -9999;
            }
            else
            {
                this.fMaxTempRange = System.Convert.ToSingle(com_UpDown_MaxTemp.Value);
                this.fMinTempRange = System.Convert.ToSingle(com_UpDown_MinTemp.Value);
            }

            saveIrImageTempRange();
        }

        /// <summary>
        /// Save must run before SetIRTempParameter, which pushes temp_DataTempParameter, and
        /// ExeTempRange uses the range fields that SaveFormData just set.
        /// </summary>
        public void ApplyTemp()
        {
            if (!this.flag_Init) return;
            SaveFormData();
            SetIRTempParameter();
            ExeTempRange();
        }

        public void Cancel()
        {
            // Nothing happens before dataAssign has run. With no custom range stored on the
            // channel, the focus range is left as it is.
            if (UC_IR_subwin == null) return;
            if (UC_IR_subwin.dcl.IrSet_DataImageAdjust.flagUserTempRange)
            {
                this.fMinTempRange = UC_IR_subwin.dcl.IrSet_DataImageAdjust.fMinTempRange;
                this.fMaxTempRange = UC_IR_subwin.dcl.IrSet_DataImageAdjust.fMaxTempRange;
                FrameWork.FrameWork.SetFocusTempRange(UC_IR_subwin.dcl.channel_Id, fMinTempRange, fMaxTempRange);
                FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
            }
        }

        private void button_default_Click(object sender, System.EventArgs e)
        {
            // Reloads the inputs from the working copy, discarding edits that have not been saved.
            initFormData();
        }

        /// <summary>
        /// 设置温度参数
        /// </summary>
        private void SetIRTempParameter()
        {
            // "-1" stands for the channel itself and is sent as layer 0; any other serial must
            // exist in chartInfoDic and be a layer, and is sent with its chart's LayerId.
            foreach (string temp_chartInfoSn in fIrSet.list_chartInfoSn)
            {
                if (temp_chartInfoSn == "-1")
                {
                    // The update runs only when the stored object and the working copy compare
                    // unequal with !=.
                    if (UC_IR_subwin.dcl.IrSet_DataTempParameter != this.temp_DataTempParameter)
                    {
                        // The previous parameters are kept so they can be restored if the new ones
                        // push the palette temperatures out of limit.
                        DataTempParameter temp_lastTempParameter = UC_IR_subwin.dcl.IrSet_DataTempParameter.CopyTo();
                        UC_IR_subwin.dcl.IrSet_DataTempParameter = this.temp_DataTempParameter.CopyTo();
                        fm.proFunction.SetTempParameter(UC_IR_subwin.dcl.channel_Id, 0, this.temp_DataTempParameter.tempParameterStruct);


                        //图像增强控制
                        setImageAdjust();
                        float[] a = { 0f, 0f, 0f };
                        // The palette's max and min temperatures are read after the new parameters
                        // are applied; when checkTempLimit reports them out of limit, the channel,
                        // the working copy and the device all go back to the previous parameters
                        // and the inputs are reloaded.
                        a = fm.proFunction.GetISOPaletteMaxAndMinTemp(UC_IR_subwin, a);
                        bool outOfLimit = fm.proFunction.checkTempLimit(a);
                        if (outOfLimit)
                        {
                            UC_IR_subwin.dcl.IrSet_DataTempParameter = temp_lastTempParameter.CopyTo();
                            this.temp_DataTempParameter = temp_lastTempParameter.CopyTo();
                            fm.proFunction.SetTempParameter(UC_IR_subwin.dcl.channel_Id, 0, temp_lastTempParameter.tempParameterStruct);
                            this.initFormData();
                        }
                        // Runs whether or not a rollback happened.
                        resetImageAdjust();
                        //图像增强控制

                        bTempAdjustFlag = false;
                    }
                }
                else if (UC_IR_subwin.dg.chartInfoDic.ContainsKey(temp_chartInfoSn)
                    && fm.aFunction.checkGraphicIsLayer(UC_IR_subwin.dg.chartInfoDic[temp_chartInfoSn].chart_id)
                    && UC_IR_subwin.dg.chartInfoDic[temp_chartInfoSn].dataTempParameter != this.temp_DataTempParameter)
                {
                    // The chart is given its own copy, and the device is updated for that chart's
                    // layer only.
                    UC_IR_subwin.dg.chartInfoDic[temp_chartInfoSn].dataTempParameter = this.temp_DataTempParameter.CopyTo();
                    fm.proFunction.SetTempParameter(UC_IR_subwin.dcl.channel_Id, UC_IR_subwin.dg.chartInfoDic[temp_chartInfoSn].chartParam.LayerId, this.temp_DataTempParameter.tempParameterStruct);

                    //图像增强控制
                    resetImageAdjust();
                    //图像增强控制

                    bTempAdjustFlag = false;
                }
            }
        }

        public void RunSetTempRange()
        {
        }
        /// <summary>
        /// 通过当前滑动条的刻度获取目前的温度
        /// (滑动条的最小值对应测温区域的最小值，最大值对应测温区域的最大值)
        /// </summary>
        /// <param name="curTrackBar"></param>
        /// <returns></returns>
        private float GetTrackBarCurrentTemp(TrackBar curTrackBar)
        {
            if (float.IsNaN(this.fOriginalMax) || float.IsNaN(this.fOriginalMin)) return 0f;
            float tempOffsetValue = fOriginalMax - fOriginalMin;
            // Linear mapping of the 0..100 trackbar onto the original span: with min 20, max 40
            // and Value 25, the result is 20 + 25*20/100 = 25. A NaN bound yields 0.
            return (float)(fOriginalMin + (curTrackBar.Value * tempOffsetValue) / 100);
        }
        /// <summary>
        /// 设置滑动条相应的当前刻度，(滑动条的最小刻度为0，最大刻度为100)
        /// </summary>
        /// <param name="curTrackBar">滑动条</param>
        /// <param name="fTemp">温度值</param>
        /// <param name="bIsMax">是否最大值</param>
        private void SetTrackBarCurrentValue(TrackBar curTrackBar, float fTemp, bool bIsMax)
        {
        }

        /// <summary>
        /// 执行修改测温范围
        /// </summary>
        private void ExeTempRange()
        {
            // Unchecked means no limits; a checked range narrower than 1 degree is widened: min 30
            // and max 30.4 become max 31, and the max input is updated to match.
            if (!CGB_Temp_Calculation_Range_L20054.Checked)
            {
                this.fMinTempRange = -9999;
                this.fMaxTempRange = 9999;
            }
            else if (this.fMaxTempRange - this.fMinTempRange < 1)
            {
                this.fMaxTempRange = this.fMinTempRange + 1;
                com_UpDown_MaxTemp.Value = (decimal)this.fMaxTempRange;
                SetTrackBarCurrentValue(trackBar_MaxTemp, this.fMaxTempRange, true);
            }
            // The range is applied to the device and the channel is redrawn so the change is
            // visible.
            FrameWork.FrameWork.SetFocusTempRange(UC_IR_subwin.dcl.channel_Id, this.fMinTempRange, this.fMaxTempRange);
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
        }

        /// <summary>
        /// 对选择调整校正后，重置IR通道的图像增强调整数据为不调整
        /// </summary>
        public void resetImageAdjust()
        {
            // When an adjust mode other than None is active, the current image-adjust data is
            // re-applied to the channel ("-1") only, not to charts.
            if (fIrSet.UC_Image_adjust.temp_DataImageAdjust.adjustMode != ADJUST_MODE.None)
            {
                List<string> listSelectChartInfo = new List<string>();
                listSelectChartInfo.Add("-1");

                fm.proFunction.SetImageAdjust(this.UC_IR_subwin, listSelectChartInfo, fIrSet.UC_Image_adjust.temp_DataImageAdjust);
            }
        }

        /// <summary>
        /// Same body as resetImageAdjust; it is called before the palette limit check.
        /// </summary>
        public void setImageAdjust()
        {
            if (fIrSet.UC_Image_adjust.temp_DataImageAdjust.adjustMode != ADJUST_MODE.None)
            {
                List<string> listSelectChartInfo = new List<string>();
                listSelectChartInfo.Add("-1");

                fm.proFunction.SetImageAdjust(this.UC_IR_subwin, listSelectChartInfo, fIrSet.UC_Image_adjust.temp_DataImageAdjust);
            }
        }

        //保存图像设置的坐标
        public void saveIrImageTempRange()
        {
            // Writes into the image-adjust control's working data rather than the channel; the
            // bounds are only written when a custom range is active.
            if (this.fIrSet != null)
            {
                this.fIrSet.UC_Image_adjust.temp_DataImageAdjust.flagUserTempRange = this.flagUserTempRange;

                if (this.flagUserTempRange)
                {
                    this.fIrSet.UC_Image_adjust.temp_DataImageAdjust.fMaxTempRange = this.fMaxTempRange;
                    this.fIrSet.UC_Image_adjust.temp_DataImageAdjust.fMinTempRange = this.fMinTempRange;
                }
            }
        }

        private void checkBox_applyGraph_L0938_CheckedChanged(object sender, System.EventArgs e)
        {
            // The checkbox is hidden by default, but its state still goes into the working copy
            // and is loaded back by initFormData.
            temp_DataTempParameter.flag_applyAll = checkBox_applyGraph_L0938.Checked;
        }

        /// <summary>
        /// The list argument is ignored; any edit-object event re-enables the correction input.
        /// </summary>
        public void changeState(List<string> list_obj)
        {
            //修改温度校正状态
            this.numericUpDown_temp_adjust.Enabled = true;
        }

        public void changeState1(object sender, UserC_Edit_Object.EditObjectArags e)
        {
            this.numericUpDown_temp_adjust.Enabled = true;
        }

        private void numericUpDown_temp_adjust_ValueChanged(object sender, System.EventArgs e)
        {
            // Compares against the working copy, so the flag marks a correction edit not yet
            // applied.
            if (this.temp_DataTempParameter.tempParameterStruct.temp_adjust == (float)numericUpDown_temp_adjust.Value)
            {
                this.bTempAdjustFlag = false;
            }
            else
            {
                this.bTempAdjustFlag = true;
            }
        }

        public void setReflectionTemp()
        {
            this.fm.aFunction.setReflectionTemp(this.UC_IR_subwin, this.com_UpDown_reflectionTemp, this.label_reflectionTemp_L0246);
        }
        private void trackBar_GetCurrentTemp_Scroll(object sender, System.EventArgs e)
        {
        }
        private void com_UpDown_MinTemp_ValueChanged(object sender, System.EventArgs e)
        {
            // A shared helper checks the min/max pair first, with DataType telling it which side
            // changed, before the trackbar is synced.
            fm.aFunction.checkNumericUpDownValue(com_UpDown_MinTemp, com_UpDown_MaxTemp, DataType.MinTemp);

            float curTemp = (float)com_UpDown_MinTemp.Value;
            SetTrackBarCurrentValue(trackBar_MinTemp, curTemp, false);

            RunSetTempRange();
        }
        private void com_UpDown_MaxTemp_ValueChanged(object sender, System.EventArgs e)
        {
            // Mirror of the min handler, with DataType.MaxTemp.
            fm.aFunction.checkNumericUpDownValue(com_UpDown_MinTemp, com_UpDown_MaxTemp, DataType.MaxTemp);

            float curTemp = (float)com_UpDown_MaxTemp.Value;
            SetTrackBarCurrentValue(trackBar_MaxTemp, curTemp, true);

            RunSetTempRange();
        }

        private void timer_update_Tick(object sender, System.EventArgs e)
        {
        }

        public void updateAmbientTemp(TempParameter tempParateter)
        {
            // The values are compared as strings rounded to one decimal, so differences below
            // display precision don't rewrite the input: 23.04 and 23.0 both give "23.0".
            if (tempParateter.evn_temp.ToString("f1") != this.numericUpDown_evn_temp.Value.ToString("f1"))
            {
                this.numericUpDown_evn_temp.Value = (decimal)tempParateter.evn_temp;
            }
        }

        private void CGB_Temp_Calculation_Range_L20054_CheckedChanged(object sender, System.EventArgs e)
        {
            // Keeps flagUserTempRange equal to the group's Checked state; saveIrImageTempRange
            // stores this flag.
            flagUserTempRange = CGB_Temp_Calculation_Range_L20054.Checked;
        }
    }
}
