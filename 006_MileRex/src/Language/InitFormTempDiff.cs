/*
 * Localizes the title and font of a temperature difference form from entry 0 of the "FormTempDiff"
 * language entries for the main form's system language.
 */
using System;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;



namespace MileRex.Language
{
    class InitFormTempDiff
    {
        FormMain fm;
        DataSql ds;
        DataLanguage dl;
        FormTempDiff fObj;
        public InitFormTempDiff(FormTempDiff fObj)
        {
            this.fObj = fObj;
            fm = fObj.fm;
            ds = fm.ds;
        }

        public void setForm()
        {
            try
            {
                dl = new DataLanguage();
                // Both the loading and the applying are inside the try block.
                ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormTempDiff");
                Font vFont = new Font(dl.language[0].font, dl.language[0].size);
                fObj.Font = vFont;
                fObj.Text = dl.language[0].text;
            }
            catch (Exception)
            {

            }
        }
    }
}
