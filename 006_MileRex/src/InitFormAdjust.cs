/*
 * Localizes the adjustment form's captions and fonts from stored language data. The constructor
 * takes the main form and the data access object from the adjustment form, so it must be built
 * after those are set. setForm then loads the "FormAdjust" entries for the system language and
 * copies each entry's font family, size and text onto a fixed control. Any exception is passed to
 * the main form's error display; controls set before the failure keep their new values and later
 * ones keep their old ones.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MileRex.Data;

namespace MileRex
{
    public class InitFormAdjust
    {
        FormMain fm;
        FormAdjust fa;

        MileRex.DataAccess.DataSql ds;

        /// <summary>
        /// A null fa.fm fails here, outside setForm's try block, so the caller sees the exception.
        /// </summary>
        public InitFormAdjust(FormAdjust fa)
        { 
            this.fa = fa;
            this.fm = fa.fm;
            ds = fa.fm.ds;      
        }

        public void setForm()
        {
            try
            {
                DataLanguage language = new DataLanguage();
                // Entries are read by position, so the order of the stored rows for this section
                // decides which text goes on which control.
                ds.loadLanguage(language,fm.dfm.systemLanguage,"FormAdjust");

                fa.button_cancel.Font = new Font(language.language[0].font, language.language[0].size);
                fa.button_cancel.Text = language.language[0].text;

                fa.radioButton_Auto.Font = new Font(language.language[1].font, language.language[1].size);
                fa.radioButton_Auto.Text = language.language[1].text;

                fa.button_save.Font = new Font(language.language[2].font, language.language[2].size);
                fa.button_save.Text = language.language[2].text;

                fa.radioButton_manual.Font = new Font(language.language[3].font, language.language[3].size);
                fa.radioButton_manual.Text = language.language[3].text;

                fa.label_showHelp.Font = new Font(language.language[4].font, language.language[4].size);
                fa.label_showHelp.Text = language.language[4].text;

                fa.label_tempMax.Font = new Font(language.language[5].font, language.language[5].size);
                fa.label_tempMax.Text = language.language[5].text;

                fa.label_tempMid.Font = new Font(language.language[6].font, language.language[6].size);
                fa.label_tempMid.Text = language.language[6].text;

                fa.label_tempMin.Font = new Font(language.language[7].font, language.language[7].size);
                fa.label_tempMin.Text = language.language[7].text;

                fa.label_unit.Font = new Font(language.language[8].font, language.language[8].size);
                // The unit label joins the stored text with the unit string for the current
                // temperature format, reached through the analysis form's reference to the main
                // form.
                fa.label_unit.Text = language.language[8].text + fa.fAnalysis.fm.aFunction.showUnit(fm.dfm.tempFormat);

                // Setting the form's own Font leaves alone the controls above, since each already
                // has its own font.
                fa.Font = new Font(language.language[9].font, language.language[9].size);
                fa.Text = language.language[9].text;

                fa.label_brightness.Font = new Font(language.language[10].font, language.language[10].size);
                fa.label_brightness.Text = language.language[10].text;

                fa.label_contrast.Font = new Font(language.language[11].font, language.language[11].size);
                fa.label_contrast.Text = language.language[11].text;



                fa.radioButton_showFlag.Font = new Font(language.language[12].font, language.language[11].size);
                fa.radioButton_showFlag.Text = language.language[12].text;

                fa.radioButton_Normal.Font = new Font(language.language[12].font, language.language[11].size);
                fa.radioButton_Normal.Text = language.language[13].text;

                fa.radioButton_onePallete.Font = new Font(language.language[12].font, language.language[11].size);
                fa.radioButton_onePallete.Text = language.language[14].text;

            }
            catch (Exception ex)
            {
                // This also catches a language list shorter than the highest index used.
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
