/*
 * Fetches the "FormInternetConnect" entries for the current system language through the data layer
 * and applies their text and one shared font to the connection form and its controls. The
 * constructor reads the main form and data access object from the passed form, so that form must
 * already hold them. Any exception while loading or applying is handed to the main form's error
 * display rather than thrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.DataAccess;
using MileRex.Data;

namespace MileRex.Language
{
    public class InitFormInternetConnect
    {
        //declare variable
        private FormMain fm;
        private FormInternetConnect fi;
        private DataSql ds;

        //Initial
        public InitFormInternetConnect(FormInternetConnect fi)
        {
            this.fi = fi;
            fm = fi.fm;
            ds = fi.fm.ds;
        }

        public void setForm()
        {
            try
            {
                DataLanguage dlanguage = new DataLanguage();
                ds.loadLanguage(dlanguage, fm.dfm.systemLanguage, "FormInternetConnect");
                // The first entry's font name and size are reused for every control, and each text
                // comes from a fixed entry position, so the stored entry order must match these
                // indexes.
                Font lanFont = new Font(dlanguage.language[0].font, dlanguage.language[0].size);

                fi.groupBox_login.Font = lanFont;
                fi.groupBox_login.Text = dlanguage.language[0].text;

                fi.label_IPAddress.Font = lanFont;
                fi.label_IPAddress.Text = dlanguage.language[2].text;;

                fi.button_cancel.Font = lanFont;
                fi.button_cancel.Text = dlanguage.language[3].text;

                 fi.button_connect.Font = lanFont;
                 fi.button_connect.Text = dlanguage.language[4].text;

                fi.Font = lanFont;
                fi.Text = dlanguage.language[5].text;

                fi.label_dataLoadbin.Font = lanFont;
                fi.label_dataLoadbin.Text = dlanguage.language[6].text;

                fi.button_openDataLoadbin.Font = lanFont;
                fi.button_openDataLoadbin.Text = dlanguage.language[7].text;
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
