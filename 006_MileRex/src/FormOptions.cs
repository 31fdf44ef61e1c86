/*
 * Edits the recording settings kept on fAnalysis.dcl. The constructor loads them into the controls
 * through initForm. While the dialog is open, the two format radio buttons enable or disable the
 * related controls, and the Validating handlers store a result code for each measurement field.
 * Apply checks those codes and any empty fields, rebuilds the total time in seconds, writes
 * everything back to dcl, sets recordOp and closes. Two handlers write to dcl at once, before
 * Apply: the format radios set recordFileType and the temperature-data box sets recordTempFlag.
 * Those values stay changed even if the dialog is cancelled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MileRex;
using MileRex.Language;

namespace MileRex
{
    public partial class FormOptions : Form
    {
        private FormMain fm;
        public FormAnalysis fAnalysis;
        private InitFormOptions initfo;
        /// <summary>
        /// These five fields hold the last code returned by fm.epv.validatingRadiance for each
        /// measurement text box. They start at 0 until that box's Validating handler runs, or, for
        /// emissivity, its TextChanged handler. Apply feeds each code to DataSaveViliating and
        /// refuses to save unless the sum is 0.
        /// </summary>
        private int returnRadiance;    //返回是否通过验证的标志
        private int returnEffDistance;//返回有效的距离的标志
        private int returnRelHumidity;//返回相对湿度的标志
        private int returnEntirTemp;//返回环境温度的标志
        private int returnTempAdjust;//返回温度调节的标志

        public FormOptions(FormAnalysis fAnalysis)
        {
            // InitializeComponent must come first because initForm writes into the controls. fm
            // must be set before initForm because initForm reads it.
            InitializeComponent();
            this.fAnalysis = fAnalysis;
            fm = fAnalysis.fm;
            initForm();
            initfo = new InitFormOptions(this);//加载语言
            initfo.setForm();
            fm.aFunction.setSystemICON(this);//系统全局图标
        }

        /// <summary>
        /// 初始化表单
        /// </summary>
        /// <returns>int</returns>
        private int initForm()
        {
            try
            {
                // While a recording is running, Apply is disabled, so these settings cannot be
                // changed mid-recording.
                if (fAnalysis.dcl.isRecording)
                {
                    String msg = "recording";
                    button_op_record_save.Enabled = false;
                    label_recordOp_cue.Text = fm.ds.sysytemsurpluslang(msg, fm.dfm.systemLanguage);
                }
                //加载相关的录像参数
                numUpDown_op_record_cycDay.Value = fAnalysis.dcl.record_max_time / (3600 * 24);
                // record_max_time is a count of seconds, split here into days, hours, minutes and
                // seconds. For example, 90061 gives 1 day (90061/86400), 1 hour (25 % 24), 1
                // minute (1501 % 60) and 1 second. A part above a control's Maximum (30 days, 23
                // h, 59 min, 59 s) makes NumericUpDown throw, and the catch below handles it.
                numUpDown_op_record_cycHour.Value = fAnalysis.dcl.record_max_time / 3600 % 24;
                numUpDown_op_record_cycMint.Value = fAnalysis.dcl.record_max_time / 60 % 60;
                numUpDown_op_record_cycSec.Value = fAnalysis.dcl.record_max_time % 60;
                // The frame-count control allows at most 25, so a larger speedNums also throws
                // into the catch.
                numUpDown_op_record_frameCount.Value = fAnalysis.dcl.speedNums;
                textBox_op_record_savePath.Text = fAnalysis.dcl.ad_path;
                textBox_op_record_description.Text = fAnalysis.dcl.ad_decp;

                // Only 2 selects .avi. Any other value leaves .sat checked, as the designer sets
                // it. Checking the .avi radio here also fires its CheckedChanged handler, which
                // disables the measurement group and the temperature-data box.
                if (fAnalysis.dcl.recordFileType == 2)
                {
                    this.radioButton_aviFormat.Checked = true;
                    this.checkBox_advancedWrite.Enabled = false;
                    this.checkBox_wirteGraph.Enabled = true;
                }
                else
                {
                    this.checkBox_wirteGraph.Enabled = false;
                    this.checkBox_advancedWrite.Enabled = true;
                }
                // Setting Checked fires checkBox_advancedWrite_CheckedChanged. If advacedSetFlag
                // is false, that handler shows a message and unchecks the box, even during
                // loading.
                this.checkBox_advancedWrite.Checked = fAnalysis.dcl.record_alternation;
                this.checkBox_fileCompress.Checked = fAnalysis.dcl.IsCompress;
                this.checkBox_wirteGraph.Checked = fAnalysis.dcl.IsWriteGrapFlag;
                //加载相关的测温参数
                textBox_op_record_emissivity.Text = fAnalysis.dcl.emissivity.ToString();
                // Stored temperatures are shown in the unit given by fm.dfm.tempFormat and
                // formatted with fm.cultureInfo. Apply reverses this with convertStrToTempData,
                // and humidity with conversionRelHumidity(..., true).
                textBox_op_record_entirTemp.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.dcl.evn_temp, false).ToString(fm.cultureInfo);
                textBox_op_record_effDistance.Text = fAnalysis.dcl.distance.ToString();
                textBox_op_record_relHumidity.Text = fm.aFunction.conversionRelHumidity(fAnalysis.dcl.humidity, false).ToString(fm.cultureInfo);
                textBox_tempAdjust.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.dcl.temp_adjust, false).ToString(fm.cultureInfo);
                // On a custom machine the temperature-data box is shown. Setting Checked to true
                // fires its handler, which pops the performance warning at load time.
                if (fm.dfm.customFlag)
                {//如果是定制机
                    this.checkBox_recordTemp.Visible = true;
                    this.checkBox_recordTemp.Checked = fAnalysis.dcl.recordTempFlag;
                }

            }
            catch (Exception ex)
            {
                // The constructor ignores the -1, so the form still opens with whatever values
                // were loaded before the exception.
                MessageBox.Show(ex.ToString());
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// This writes recordFileType to dcl straight away, so the choice remains even if the user
        /// cancels instead of applying.
        /// </summary>
        private void radioButton_satFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_satFormat.Checked)
            {
                this.checkBox_wirteGraph.Enabled = false;
                this.groupBox_op_record_thermPara.Enabled = true;
                this.checkBox_advancedWrite.Enabled = true;
                this.checkBox_recordTemp.Enabled = true;
                fAnalysis.dcl.recordFileType = 1;
            }

        }

        private void radioButton_aviFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_aviFormat.Checked)
            {
                this.checkBox_wirteGraph.Enabled = true;
                this.groupBox_op_record_thermPara.Enabled = false;
                this.checkBox_advancedWrite.Enabled = false;
                this.checkBox_recordTemp.Enabled = false;
                fAnalysis.dcl.recordFileType = 2;
            }
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            String msg = "selectpath";
            FolderBrowserDialog fb = new FolderBrowserDialog();
            // The chained assignment puts the localized prompt in both the dialog description and
            // the cue label.
            fb.Description = label_recordOp_cue.Text = fm.ds.sysytemsurpluslang(msg, fm.dfm.systemLanguage);
            if (fb.ShowDialog() == DialogResult.OK)
            {
                textBox_op_record_savePath.Text = fb.SelectedPath;
            }
        }

        /// <summary>
        /// The emissivity dialog gets this form through _fos and is modal, so control returns here
        /// only after it closes.
        /// </summary>
        private void button_emission_Click(object sender, EventArgs e)
        {
            FormEmissivity femissivity = new FormEmissivity(fm);
            femissivity._fos = this;
            femissivity.ShowDialog();
        }

        /// <summary>
        /// 录像按钮点事件
        /// 内容:把录象相关的参数保存到fAnalysis.dcl
        /// </summary>
        private void button_op_record_save_Click(object sender, EventArgs e)
        {
            //参数错误时进行错误处理
            if (this.radioButton_satFormat.Checked)
            {
                // The measurement checks run only for .sat, because choosing .avi disables the
                // measurement group. Any non-zero total shows the error and cancels the save.
                if ((fm.epv.DataSaveViliating(returnRadiance) +
                    fm.epv.DataSaveViliating(returnEntirTemp) +
                    fm.epv.DataSaveViliating(returnEffDistance) +
                    fm.epv.DataSaveViliating(returnTempAdjust) +
                    fm.epv.DataSaveViliating(returnRelHumidity)
                   ) != 0)
                {
                    fm.epv.getDataErroShow(e);
                    return;
                }
                // Empty boxes are checked separately from the validation codes and also stop the
                // save.
                if (textBox_op_record_emissivity.Text == "" ||//判断文本框中的内容的合法性
                    textBox_op_record_relHumidity.Text == "" ||
                    textBox_op_record_entirTemp.Text == "" ||
                    textBox_op_record_effDistance.Text == "" ||
                    textBox_tempAdjust.Text == "")
                {
                    String titleCaption = "info";
                    String msg = "enterparameter";
                    MessageBox.Show(fm.ds.MessageLanguage(msg, fm.dfm.systemLanguage),
                      fm.ds.MessageLanguage(titleCaption, fm.dfm.systemLanguage),
                      MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
            }

            if (textBox_op_record_savePath.Text == "")
            {
                String msg = "selectpath";
                String titleCaption = "info";
                MessageBox.Show(fm.ds.MessageLanguage(msg, fm.dfm.systemLanguage),
                                fm.ds.MessageLanguage(titleCaption, fm.dfm.systemLanguage));
                return;
            }
            //存储录像参数到fAnalysis.dcl

            fAnalysis.dcl.record_max_time = Convert.ToInt32(numUpDown_op_record_cycDay.Value) * 24 * 60 * 60 +
                                            Convert.ToInt32(numUpDown_op_record_cycHour.Value) * 60 * 60 +
                                            Convert.ToInt32(numUpDown_op_record_cycMint.Value) * 60 + Convert.ToInt32(numUpDown_op_record_cycSec.Value);
            // record_max_time has already been written to dcl when this check fails. For example,
            // 1 min gives 60, and with record_inv at 60 and advanced recording checked the save is
            // refused, but dcl keeps 60.
            if (fAnalysis.dcl.record_max_time <= fAnalysis.dcl.record_inv && this.checkBox_advancedWrite.Checked)
            {//当设置间隔时间不小于录像总时间则发出警告
                MessageBox.Show(fm.ds.MessageLanguage("timeginterval", fm.dfm.systemLanguage),
                                fm.ds.MessageLanguage("err", fm.dfm.systemLanguage),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.radioButton_aviFormat.Checked)
            {
                fAnalysis.dcl.recordFileType = 2;
                // Unchecking here fires the advanced-write handler, which does nothing when the
                // box is unchecked.
                this.checkBox_advancedWrite.Checked = false;//当选择录制.avi文件的时不能使用高级设置
            }
            else
            {
                fAnalysis.dcl.recordFileType = 1;
                this.checkBox_wirteGraph.Checked = false;//录.sat文件时禁用分析工具的选项
            }
            fAnalysis.dcl.ad_path = textBox_op_record_savePath.Text;
            fAnalysis.dcl.speedNums = Convert.ToInt32(numUpDown_op_record_frameCount.Value);
            fAnalysis.dcl.IsCompress = this.checkBox_fileCompress.Checked;
            // With .avi chosen, dcl keeps its earlier measurement values unchanged.
            if (this.radioButton_satFormat.Checked)
            {
            // Parsing uses fm.cultureInfo, the same culture initForm used to format the text, so
            // decimal separators match.
            fAnalysis.dcl.emissivity = Convert.ToSingle(textBox_op_record_emissivity.Text, fm.cultureInfo);
            fAnalysis.dcl.evn_temp = fm.aFunction.convertStrToTempData(fm.dfm.tempFormat, this.textBox_op_record_entirTemp.Text);
            fAnalysis.dcl.distance = Convert.ToSingle(textBox_op_record_effDistance.Text, fm.cultureInfo);
            fAnalysis.dcl.humidity = fAnalysis.dcl.humidity = fm.aFunction.conversionRelHumidity(Convert.ToSingle(textBox_op_record_relHumidity.Text, fm.cultureInfo), true);
            fAnalysis.dcl.temp_adjust = fm.aFunction.convertStrToTempData(fm.dfm.tempFormat, this.textBox_tempAdjust.Text);
            }
            fAnalysis.dcl.record_alternation = checkBox_advancedWrite.Checked;
            fAnalysis.dcl.ad_decp = textBox_op_record_description.Text;
            //增加是否写入分析工具选项
            fAnalysis.dcl.IsWriteGrapFlag = checkBox_wirteGraph.Checked;
            // The box is visible only when fm.dfm.customFlag was set during initForm.
            if (this.checkBox_recordTemp.Visible)
            {//增加温度数据录入标志,仅当为定制机时有效
                fAnalysis.dcl.recordTempFlag = checkBox_recordTemp.Checked;
            }
            // recordOp is set only on this path. Cancel and every early return leave it as it was.
            fAnalysis.dcl.recordOp = true;//返回true表示保存成功
            Close();
        }
        private void button_advancedOp_Click(object sender, EventArgs e)
        {
            FormAdvancedOption formAdvanced = new FormAdvancedOption(fAnalysis);
            formAdvanced.ShowDialog();
        }
        private void button_op_record_cancel_Click(object sender, EventArgs e)
        {
            // Closes without writing settings. Changes already made by the format radios or the
            // temperature-data box remain on dcl.
            Close();
        }

        //处理textBox的输入事件
        private void textBox_op_record_emissivity_Validating(object sender, CancelEventArgs e)
        {
            // The second argument, 1 to 5, picks the check for each field. The result is kept for
            // Apply to test.
            returnRadiance = fm.epv.validatingRadiance(textBox_op_record_emissivity, 1);
        }

        private void textBox_op_record_entirTemp_Validating(object sender, CancelEventArgs e)
        {
            returnEntirTemp = fm.epv.validatingRadiance(textBox_op_record_entirTemp, 2);

        }

        private void textBox_op_record_effDistance_Validating(object sender, CancelEventArgs e)
        {
            returnEffDistance = fm.epv.validatingRadiance(textBox_op_record_effDistance, 3);

        }

        private void textBox_op_record_relHumidity_Validating(object sender, CancelEventArgs e)
        {
            returnRelHumidity = fm.epv.validatingRadiance(textBox_op_record_relHumidity, 4);

        }
        private void textBox_tempAdjust_Validating(object sender, CancelEventArgs e)
        {
            returnTempAdjust = fm.epv.validatingRadiance(textBox_tempAdjust, 5);

        }


        private void textBox_op_record_emissivity_TextChanged(object sender, EventArgs e)
        {
            // Emissivity is checked again on every edit, with the third argument false, and
            // clearIco is called on the box afterwards.
            this.returnRadiance = fm.epv.validatingRadiance(this.textBox_op_record_emissivity, 1, false);
            fm.epv.clearIco(this.textBox_op_record_emissivity, this.textBox_op_record_emissivity);
        }

        private void checkBox_advancedWrite_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_advancedWrite.Checked)
            {
                String msg = "advancedsetting";
                String titleCaption = "info";
                // Without advanced settings having been made, the check is undone. This re-enters
                // the handler with Checked false, which does nothing.
                if (!fAnalysis.dcl.advacedSetFlag)
                {
                    MessageBox.Show(fm.ds.MessageLanguage(msg, fm.dfm.systemLanguage),
                              fm.ds.MessageLanguage(titleCaption, fm.dfm.systemLanguage),
                              MessageBoxButtons.OK, MessageBoxIcon.Information);
                    checkBox_advancedWrite.Checked = false;
                }
            }
        }

        private void checkBox_recordTemp_CheckedChanged(object sender, EventArgs e)
        {
            //record temp check
            if (this.checkBox_recordTemp.Checked)
            {
                MessageBox.Show("该功能对PC机的性能要求极高，很可能会出现丢帧丢温度情况！", "提示:"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The flag is written to dcl at once. Apply writes it again from the box only when
                // the box is visible.
                this.fAnalysis.dcl.recordTempFlag = true;
            }
            else this.fAnalysis.dcl.recordTempFlag = false;

        }





    }
}
