/*
 * Applies localized captions and fonts to a FormReadTempRange window, following the same pattern
 * as the parameter form. The constructor caches fr, fr.fm and its ds. setForm loads the
 * "FormReadTempRange" rows for the current systemLanguage and assigns rows 0 to 7 to controls by
 * position.
 */
using System;
using System.Windows.Forms;
using MileRex.DataAccess;
using MileRex.Data;
using System.Drawing;
using System.Data.SqlClient;
using MileRex;
using MileRex.FrameWork;

namespace MileRex
{
    public class InitFormReadTempRange
    {
        private FormMain fm;
        private FormReadTempRange fr;
        private DataSql ds; 
        
        /// <summary>
        /// fr.fm must already be set, since both fm and ds are read from it here.
        /// </summary>
        public InitFormReadTempRange(FormReadTempRange fr)
        {
            this.fr = fr;
            fm = fr.fm;
            ds = fr.fm.ds;
        }

        public void setForm()
        {
            try
            {
                DataLanguage dlgLanguage = new DataLanguage();
                // The order of rows in storage fixes which control gets which text; adding or
                // reordering rows shifts every later assignment.
                ds.loadLanguage(dlgLanguage, fm.dfm.systemLanguage, "FormReadTempRange");
 
                fr.label_object.Font = new Font(dlgLanguage.language[0].font, dlgLanguage.language[0].size);            
                fr.label_object.Text = dlgLanguage.language[0].text;

                //---button
                fr.button_cancel.Font = new Font(dlgLanguage.language[1].font, dlgLanguage.language[1].size);            
                fr.button_cancel.Text = dlgLanguage.language[1].text;

                fr.button_save.Font = new Font(dlgLanguage.language[2].font, dlgLanguage.language[2].size);            
                fr.button_save.Text = dlgLanguage.language[2].text;

                //---groupBox
                fr.groupBox_tempRange.Font = new Font(dlgLanguage.language[3].font, dlgLanguage.language[3].size); 
                fr.groupBox_tempRange.Text = dlgLanguage.language[3].text;

                //---label
                fr.label_lensIndex.Font = new Font(dlgLanguage.language[4].font, dlgLanguage.language[4].size);            
                fr.label_lensIndex.Text = dlgLanguage.language[4].text;

                fr.label_choise.Font = new Font(dlgLanguage.language[5].font, dlgLanguage.language[5].size);            
                fr.label_choise.Text = dlgLanguage.language[5].text;

                fr.label_TempBegin.Font = new Font(dlgLanguage.language[6].font, dlgLanguage.language[6].size);            
                // The begin and end labels carry no unit suffix, unlike the parameter form's
                // temperature labels.
                fr.label_TempBegin.Text = dlgLanguage.language[6].text;

                fr.label_TempEnd.Font = new Font(dlgLanguage.language[7].font, dlgLanguage.language[7].size);            
                fr.label_TempEnd.Text = dlgLanguage.language[7].text;

                // Row 3 is reused so the window caption matches the temperature range group box.
                fr.Font = new Font(dlgLanguage.language[3].font, dlgLanguage.language[3].size);
                fr.Text = dlgLanguage.language[3].text;

            }
            catch(Exception ex)
            {
                // Any exception while loading or applying is passed to showErrControl, leaving
                // controls not yet reached unchanged.
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
