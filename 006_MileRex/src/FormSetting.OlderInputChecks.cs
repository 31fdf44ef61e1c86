/*
 * Settings-form handlers that enable or disable dependent controls when a checkbox or combo box
 * changes, open an emissivity dialog bound to the emissivity text box, and check the
 * record-parameter text boxes. verificationText moves focus through five boxes, adds up their
 * ValidatingResult values, and also fails when real-time recording is selected and any of those
 * boxes is empty.
 */
using MileRex.Component;
using MileRex.Data;
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace MileRex
{
    public partial class FormSetting : System.Windows.Forms.Form
    {
        private void checkBox_upDataDataLoadbin_CheckedChanged(object sender, EventArgs e)
        {
            // The panel's Enabled state simply mirrors the checkbox.
            if (checkBox_upDataDataLoadbin.Checked)
            {
                panel_upDataDataLoadBine.Enabled = true;
            }
            else
            {
                panel_upDataDataLoadBine.Enabled = false;
            }
        }

        private void button_showEmissivity_Click(object sender, EventArgs e)
        {
            // While fm.dfm.emissionInitFlag is set, the button does nothing and no dialog opens.
            if (fm.dfm.emissionInitFlag)
            {
                return;
            }
            FormEmissivity fe = new FormEmissivity(fm);
            fe._inputTB = textBox_op_record_emissivity;
            fe.ShowDialog();
        }

        private void comboBox_saveAsScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Scale index 1 resets the temperature-data choice to index 0 and locks it; any other
            // index unlocks it but keeps whatever selection it already has.
            if (1 == comboBox_saveAsScale.SelectedIndex)
            {
                comboBox_saveAsTempData.SelectedIndex = 0;
                comboBox_saveAsTempData.Enabled = false;
            }
            else
            {
                comboBox_saveAsTempData.Enabled = true;
            }
        }

        private void comboBox_snapScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the save-as pair: snap scale index 1 forces and locks index 0.
            if (1 == comboBox_snapScale.SelectedIndex)
            {
                comboBox_snap_saveTempDataFlag.SelectedIndex = 0;
                comboBox_snap_saveTempDataFlag.Enabled = false;
            }
            else
            {
                comboBox_snap_saveTempDataFlag.Enabled = true;
            }
        }

        private bool verificationText() 
        {
            // In WinForms, moving focus raises Validating on the control losing it, so these calls
            // run before the results are read.
            textBox_op_record_effDistance.Focus();
            textBox_op_record_emissivity.Focus();
            textBox_op_record_entirTemp.Focus();
            textBox_op_record_relHumidity.Focus();
            textBox_tempAdjust.Focus();
            int flagCount = 0;
            // The check passes only when this sum is 0.
            flagCount = textBox_op_record_effDistance.ValidatingResult +
                        textBox_op_record_emissivity.ValidatingResult +
                        textBox_op_record_entirTemp.ValidatingResult +
                        textBox_op_record_relHumidity.ValidatingResult +
                        textBox_tempAdjust.ValidatingResult;
            if (textBox_op_record_effDistance.Text == "" ||
                textBox_op_record_emissivity.Text == "" ||
                textBox_op_record_entirTemp.Text == "" ||
                textBox_op_record_relHumidity.Text == "" ||
                textBox_tempAdjust.Text == "")
            {
                // Empty boxes fail only in real-time mode; otherwise an empty box reporting 0
                // still passes.
                if (radioButton_record_realTimeSAT.Checked)
                {
                    flagCount = 1;
                }
            }
            if (0 == flagCount)
            {
                return true;
            }
            else 
            {
                return false;
            }
        }

    }
}
