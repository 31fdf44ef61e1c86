/*
 * Edits the thermal parameters of either the whole infrared image or one chart of an analysis
 * window, chosen in the object list. showParameter loads the chosen object's DataTempParameter
 * into the controls. applyParameter writes them back, marks the data and the channel as modified,
 * passes them to SetTempParameter with the chart's layer id, refreshes the channel details and
 * redraws. chartSn is the state these share, and changing the list selection updates it before
 * reloading.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;
using MileRex.Data.DataChannelSubItem;

namespace MileRex
{
    /// <summary>
    /// 测温参数设置: the thermal parameters (distance, humidity, ambient temperature, emissivity,
    /// temperature adjustment) of the whole image or of one chart of an analysis window. Apply and
    /// OK hand them to the channel, which measures again with them.
    /// </summary>
    public partial class FormParameter : Form
    {
        public FormMain fm;
        private FormAnalysis fAnalysis;
        /// <summary>
        /// "-1" means the whole image; any other value is a key of the analysis window's
        /// chartInfoDic.
        /// </summary>
        private string chartSn = "-1";

        public FormParameter(FormAnalysis fAnalysis, string chartSn)
        {
            InitializeComponent();
            this.fAnalysis = fAnalysis;
            this.fm = fAnalysis.fm;
            // A null or empty chart id becomes "-1", the whole image.
            this.chartSn = string.IsNullOrEmpty(chartSn) ? "-1" : chartSn;

            fm.aFunction.dataBindParameterComBox(fAnalysis, comboBox_objectName, false);
            selectObject();
            showParameter();
            // Subscribed only after the first selection and display, so the selection made in
            // selectObject does not run the handler.
            comboBox_objectName.SelectedIndexChanged += new EventHandler(comboBox_objectName_SelectedIndexChanged);

            fm.aFunction.setSystemICON(this);
            InitFormParameter initLanguage = new InitFormParameter(this);
            initLanguage.setForm();
        }

        /// <summary>
        /// Preselects the entry of chartSn; an unknown chart falls back to the whole image.
        /// </summary>
        private void selectObject()
        {
            for (int i = 0; i < comboBox_objectName.Items.Count; i++)
            {
                ListItem item = (ListItem)comboBox_objectName.Items[i];
                if (item._sn == chartSn)
                {
                    comboBox_objectName.SelectedIndex = i;
                    return;
                }
            }
            // Reset so later lookups read the channel's parameters rather than a chart's.
            chartSn = "-1";
            if (comboBox_objectName.Items.Count > 0)
            {
                comboBox_objectName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The parameters of the chosen object: a chart keeps its own, the whole image those of
        /// the channel.
        /// </summary>
        private DataTempParameter getDataTempParameter()
        {
            DataChannel dcl = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl;
            // A chart id missing from chartInfoDic is treated like the whole image.
            if (chartSn != "-1" && fAnalysis.dg.chartInfoDic.ContainsKey(chartSn))
            {
                ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
                // A chart without its own parameters is given CopyTo of the channel's, stored on
                // the chart so later calls return that same object.
                if (chartInfo.dataTempParameter == null)
                {
                    chartInfo.dataTempParameter = dcl.IrSet_DataTempParameter.CopyTo();
                }
                return chartInfo.dataTempParameter;
            }
            return dcl.IrSet_DataTempParameter;
        }

        private int getLayerId()
        {
            if (chartSn != "-1" && fAnalysis.dg.chartInfoDic.ContainsKey(chartSn))
            {
                // The whole image uses layer 0.
                return fAnalysis.dg.chartInfoDic[chartSn].chartParam.LayerId;
            }
            return 0;
        }

        private void showParameter()
        {
            TempParameter p = getDataTempParameter().tempParameterStruct;
            setValue(numericUpDown_distance, p.distance);
            setValue(numericUpDown_humidity, p.humidity);
            setValue(numericUpDown_entirTemp, p.evn_temp);
            setValue(numericUpDown_tempAdjust, p.temp_adjust);
            T_tBoxRadiance.Text = p.emissivity.ToString(CultureInfo.CurrentCulture);
        }

        private static void setValue(NumericUpDown box, float value)
        {
            // Clamped because setting Value outside Minimum..Maximum throws: a distance of 12000
            // shows as 10000, an ambient temperature of -300 shows as -273.
            decimal d = (decimal)value;
            box.Value = Math.Min(box.Maximum, Math.Max(box.Minimum, d));
        }

        /// <summary>
        /// Hands the entered parameters to the channel. An emissivity that is no number in 0.01 to
        /// 1 is refused and nothing changes.
        /// </summary>
        private bool applyParameter()
        {
            float emissivity;
            // Parsed with the current culture, as showParameter wrote it. For example, 0.005 or
            // 1.2 is refused, and the text is selected for re-entry.
            if (!float.TryParse(T_tBoxRadiance.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out emissivity)
                || emissivity < 0.01f || emissivity > 1f)
            {
                T_tBoxRadiance.Focus();
                T_tBoxRadiance.SelectAll();
                return false;
            }
            DataTempParameter data = getDataTempParameter();
            TempParameter p = data.tempParameterStruct;
            p.distance = (float)numericUpDown_distance.Value;
            p.humidity = (float)numericUpDown_humidity.Value;
            p.evn_temp = (float)numericUpDown_entirTemp.Value;
            p.temp_adjust = (float)numericUpDown_tempAdjust.Value;
            p.emissivity = emissivity;
            data.tempParameterStruct = p;
            data.flag_Modified = true;

            UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            // The channel receives the same values under the layer of the chart being edited. It
            // is then flagged for saving, its details are updated and it is redrawn.
            fm.proFunction.SetTempParameter(UC_IR_subwin.dcl.channel_Id, getLayerId(), p);
            UC_IR_subwin.dcl.bIsNeedToSave = true;
            fm.aFunction.updataChannelDetailsInfo(fAnalysis);
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
            return true;
        }

        private void comboBox_objectName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no item selected, chartSn and the shown values stay unchanged.
            ListItem item = comboBox_objectName.SelectedItem as ListItem;
            if (item == null)
            {
                return;
            }
            chartSn = item._sn;
            showParameter();
        }

        /// <summary>
        /// A double click opens the emissivity table; the chosen value comes back into this box.
        /// </summary>
        private void T_tBoxRadiance_DoubleClick(object sender, EventArgs e)
        {
            // The emissivity dialog gets this form through FParameter and is disposed once it
            // closes.
            using (FormEmissivity formEmissivity = new FormEmissivity(fm))
            {
                formEmissivity.FParameter = this;
                formEmissivity.ShowDialog(this);
            }
        }

        private void button_apply_Click(object sender, EventArgs e)
        {
            // A refused emissivity leaves the dialog open.
            applyParameter();
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            // OK closes only after a successful apply.
            if (applyParameter())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            // Cancel does not undo values already written by Apply.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
