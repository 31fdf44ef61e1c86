/*
 * Sets the localized captions and one shared font on four labels of a distance parameter form. The
 * language entries are loaded for the main form's system language under "FormSetDistancePara", and
 * entry 0's font is applied to every label.
 */
using System;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Language
{
    class InitFormSetDistancePara
    {
        FormMain fm;
        DataSql ds;
        FormSetDistancePara fsdPara;
        DataLanguage dl;
        /// <summary>
        /// Gets the main form from the given form, so fsdPara.fm and its ds must already be set.
        /// </summary>
        public InitFormSetDistancePara(FormSetDistancePara fsdPara)
        {
            fm = fsdPara.fm;
            ds = fm.ds;
            this.fsdPara = fsdPara;
        }

        public void setForm()
        {
            // The loaded entries are kept in a field, but only setForm reads them.
            dl = new DataLanguage();
            // The load runs outside the try block, so any exception it throws goes to the caller
            // instead of to showErrControl.
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormSetDistancePara");

            try
            {
                // Entry 0 supplies the first label's text and the font shared by all four labels.
                Font xFont = new Font(dl.language[0].font, dl.language[0].size);
                fsdPara.label_lensName.Text = dl.language[0].text;
                fsdPara.label_lensName.Font = xFont;
                fsdPara.label_distance.Text = dl.language[1].text;
                fsdPara.label_distance.Font = xFont;
                fsdPara.label_area.Text = dl.language[2].text;
                fsdPara.label_area.Font = xFont;
                fsdPara.label_objectName.Text = dl.language[3].text;
                fsdPara.label_objectName.Font = xFont;
            }
            catch (Exception e)
            {
                fm.proFunction.showErrControl(e);
            }
        }



    }
}
