/*
 * Applies localized captions and fonts to the controls of a FormParameter window. The constructor
 * caches the form, plus the fm and ds it reaches through fp.fm, so fp.fm must be set before
 * construction. setForm then loads the "FormParameter" rows for the current systemLanguage and
 * assigns them to controls by fixed position.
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
    public class InitFormParameter
    {
        private FormMain fm;
        private FormParameter fp;
        private DataSql ds; 
        
        public InitFormParameter(FormParameter fp)
        {
            this.fp = fp;
            fm = fp.fm;
            ds = fp.fm.ds;
        }

        public void setForm()
        {
            try
            {                
                 #region 多国语言显示

                DataLanguage dlgLanguage = new DataLanguage();
                // Rows are read by position 0 to 9, so the stored rows must stay in this order for
                // every language or captions land on the wrong controls.
                ds.loadLanguage(dlgLanguage, fm.dfm.systemLanguage, "FormParameter");
         

                fp.button_cancel.Font = new Font(dlgLanguage.language[0].font, dlgLanguage.language[0].size);            
                fp.button_cancel.Text = dlgLanguage.language[0].text;

                fp.button_apply.Font = new Font(dlgLanguage.language[1].font, dlgLanguage.language[1].size);            
                fp.button_apply.Text = dlgLanguage.language[1].text;

                fp.groupBox_ThermParameter.Font = new Font(dlgLanguage.language[2].font, dlgLanguage.language[2].size);
                fp.groupBox_ThermParameter.Text = dlgLanguage.language[2].text;

                fp.label_EffDistance.Font = new Font(dlgLanguage.language[3].font, dlgLanguage.language[3].size);            
                // Unit suffixes are appended after the localized text, so the distance label ends
                // in " (m)" and the humidity label in "(%)".
                fp.label_EffDistance.Text = dlgLanguage.language[3].text + " (m)";

                fp.label_RelHumidity.Font = new Font(dlgLanguage.language[4].font, dlgLanguage.language[4].size);            
                fp.label_RelHumidity.Text = dlgLanguage.language[4].text + "(%)";

                string tempFormat = "°C";
                // Only the exact lowercase value "f" switches to Fahrenheit; any other value,
                // including "F", keeps °C for both temperature labels.
                if (fp.fm.dfm.tempFormat == "f")
                {
                    tempFormat = "°F";
                }

                fp.label_EntirTemp.Font = new Font(dlgLanguage.language[5].font, dlgLanguage.language[5].size);            
                fp.label_EntirTemp.Text = dlgLanguage.language[5].text + "(" + tempFormat + ")";

                fp.label_Radiance.Font = new Font(dlgLanguage.language[6].font, dlgLanguage.language[6].size);            
                fp.label_Radiance.Text = dlgLanguage.language[6].text;

                // Row 2 supplies both the group box and the window's own caption and font.
                fp.Font = new Font(dlgLanguage.language[2].font, dlgLanguage.language[2].size);
                fp.Text = dlgLanguage.language[2].text;

                fp.label_objectName.Font = new Font(dlgLanguage.language[7].font, dlgLanguage.language[7].size);
                fp.label_objectName.Text = dlgLanguage.language[7].text;

                fp.button_Ok.Font = new Font(dlgLanguage.language[8].font, dlgLanguage.language[8].size);
                fp.button_Ok.Text = dlgLanguage.language[8].text;

                fp.label_temp_adjust.Font = new Font(dlgLanguage.language[9].font, dlgLanguage.language[9].size);
                fp.label_temp_adjust.Text = dlgLanguage.language[9].text + "(" + tempFormat + ")";               

                #endregion

            }
            catch(Exception ex)
            {
                // Any exception while loading or applying goes to showErrControl; controls set
                // before it keep their new text, and the rest keep what they had.
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
