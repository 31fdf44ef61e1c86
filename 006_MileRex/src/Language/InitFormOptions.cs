/*
 * Applies localized captions and one shared font to an options dialog for recording and thermal
 * parameters. The constructor follows the chain from the options form to its analysis form and
 * then to the main form, which supplies the language setting, the temperature format and the data
 * access object. setForm loads the "FormOptions" entries for the current system language. It
 * builds a single Font from entry 0 and gives that font to nearly every control, then copies entry
 * texts onto each control. Temperature labels get a °C or °F suffix chosen from the main form's
 * setting.
 */
using System;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Language
{
    public class InitFormOptions 
    {
        FormMain fm;
        FormAnalysis fAnalysis;
        FormOptions fo;
        DataSql ds;
        /// <summary>
        /// The main form is reached only through fo.fAnalysis, so the options form must have its
        /// analysis form assigned before this constructor runs.
        /// </summary>
        public InitFormOptions(FormOptions fo)
        {
            this.fo = fo;
            fAnalysis = fo.fAnalysis;
            fm = fo.fAnalysis.fm;
            ds = fo.fAnalysis.fm.ds;
        }

        public void setForm()
        {
            try
            {
                // Entries 0 through 26 are all read. Their order does not follow the order of the
                // controls, so check each index when you add or move a control.
                DataLanguage dl = new DataLanguage();
                ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormOptions");
               
                //Setting of Font instance. 
                Font vFont = new Font(dl.language[0].font, dl.language[0].size);
                // Entry 0 supplies both the group box caption and the font that every other
                // control shares.
                fo.groupBox_fileOp.Font = vFont;
                fo.groupBox_fileOp.Text = dl.language[0].text;
                fo.checkBox_advancedWrite.Font = vFont;
                fo.checkBox_advancedWrite.Text = dl.language[1].text;
                fo.checkBox_wirteGraph.Font = vFont;
                fo.checkBox_wirteGraph.Text = dl.language[2].text;
                fo.radioButton_aviFormat.Font = vFont;
                fo.radioButton_aviFormat.Text = dl.language[3].text;
                fo.radioButton_satFormat.Font = vFont;
                fo.radioButton_satFormat.Text = dl.language[4].text;
                fo.button_op_record_cancel1.Font = vFont;
                fo.button_op_record_cancel1.Text = dl.language[5].text;
                fo.button_op_record_save.Font = vFont;
                fo.button_op_record_save.Text = dl.language[6].text;
                // Only the text is set here, so this group box keeps whatever font it already had.
                fo.groupBox_op_record_recPara.Text= dl.language[7].text;
                fo.button_advancedOp.Font = vFont;
                fo.button_advancedOp.Text = dl.language[8].text;
                fo.button_browse.Font = vFont;
                fo.button_browse.Text = dl.language[9].text;
                fo.label_op_record_frameCountUnit.Font = vFont;
                fo.label_op_record_frameCountUnit.Text = dl.language[10].text;
                fo.label_op_record_cycHour.Font = vFont;
                // The cycle labels are not in entry order: day uses 11, hour 12, minute 13 and
                // second 14.
                fo.label_op_record_cycHour.Text = dl.language[12].text;
                fo.label_op_record_cycMint.Font = vFont;
                fo.label_op_record_cycMint.Text = dl.language[13].text;
                fo.label_op_record_cycSec.Font = vFont;
                fo.label_op_record_cycSec.Text = dl.language[14].text;  
                fo.label_op_record_cycDay.Font = vFont;
                fo.label_op_record_cycDay.Text = dl.language[11].text;
                fo.label_op_record_frameCount.Font = vFont;
                fo.label_op_record_frameCount.Text = dl.language[15].text;
                fo.label_op_record_savePath.Font = vFont;
                fo.label_op_record_savePath.Text = dl.language[16].text;
                fo.label_op_record_cyc.Font = vFont;
                fo.label_op_record_cyc.Text = dl.language[17].text;
                fo.groupBox_op_record_thermPara.Font = vFont;
                fo.groupBox_op_record_thermPara.Text = dl.language[18].text;
                // The unit defaults to Celsius. Only the exact lowercase string "f" switches it to
                // Fahrenheit, so "F" or null leaves °C.
                string setUnit = "°C";
                if (fm.dfm.tempFormat == "f")
                {
                    setUnit = "°F";
                }

                fo.label_tempAdjust.Font = vFont;
                // The unit is added in parentheses with no space. For example, an entry "Adjust"
                // becomes "Adjust(°F)" when the format is "f".
                fo.label_tempAdjust.Text = dl.language[19].text + "(" + setUnit + ")";
                fo.label_op_record_relHumidity.Font = vFont;
                fo.label_op_record_relHumidity.Text = dl.language[20].text + "(%)";
                fo.label_op_record_entirTemp.Font = vFont;
                fo.label_op_record_entirTemp.Text = dl.language[21].text + "(" + setUnit + ")";
                fo.label_op_record_effDistance.Font = vFont;
                // Unlike the other suffixes, the distance suffix has a space before it, giving for
                // example "Distance (m)".
                fo.label_op_record_effDistance.Text = dl.language[22].text + " (m)";
                fo.label_op_record_radiance.Font = vFont;
                fo.label_op_record_radiance.Text = dl.language[23].text;
                fo.Font = vFont;
                fo.Text = dl.language[24].text;
                fo.label_description.Font = vFont;
                fo.label_description.Text = dl.language[25].text;
                fo.checkBox_fileCompress.Font = vFont;
                fo.checkBox_fileCompress.Text = dl.language[26].text;
            }
            catch (Exception e)
            {
                fm.proFunction.showErrControl(e);
            }
        }
    }
}
