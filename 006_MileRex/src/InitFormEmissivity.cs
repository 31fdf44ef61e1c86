/*
 * Applies localized captions and fonts to an emissivity dialog. The constructor takes the dialog
 * and gets the main form and its data access object through it. setForm then loads the
 * "FormEmissivity" entries for the main form's current system language and copies each entry's
 * font, size and text onto one control. Call setForm after the dialog's controls exist.
 */
using System;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;
using MileRex.Business;

namespace MileRex
{
    public class InitFormEmissivity
    {
        FormMain fm;
        FormEmissivity fe;
        DataSql ds;
        /// <summary>
        /// The dialog must already hold a main form whose ds is set, because both are read here.
        /// </summary>
        public InitFormEmissivity(FormEmissivity fe)
        {
            this.fe = fe;
            fm = fe.fm;
            ds = fe.fm.ds;
        }

        /// <summary>
        /// Uses entries 3 and 5 through 11. Each control gets its own Font built from its own
        /// entry's font name and size. Entry 11 sets the dialog's own font and title.
        /// </summary>
        public void setForm()
        {
            try
            {
                // A new DataLanguage is filled on each call, so calling setForm again after the
                // system language changes reloads the captions.
                DataLanguage dl = new DataLanguage();
                ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormEmissivity");
                fe.btn_Cancel_Emissivity.Font = new Font(dl.language[3].font, dl.language[3].size);
                fe.btn_Cancel_Emissivity.Text = dl.language[3].text;
                fe.button_apply.Font = new Font(dl.language[5].font, dl.language[5].size);
                fe.button_apply.Text = dl.language[5].text;
                fe.checkBox_edit.Font = new Font(dl.language[6].font, dl.language[6].size);
                fe.checkBox_edit.Text = dl.language[6].text;

                fe.radioButton_addData.Font = new Font(dl.language[7].font, dl.language[7].size);
                fe.radioButton_addData.Text = dl.language[7].text;
                fe.radioButton_upDateData.Font = new Font(dl.language[8].font, dl.language[8].size);
                fe.radioButton_upDateData.Text = dl.language[8].text;
                fe.radioButton_deleteData.Font = new Font(dl.language[9].font, dl.language[9].size);
                fe.radioButton_deleteData.Text = dl.language[9].text;
                fe.button_save.Font = new Font(dl.language[10].font, dl.language[10].size);
                fe.button_save.Text = dl.language[10].text;
                fe.Font = new Font(dl.language[11].font, dl.language[11].size);
                fe.Text = dl.language[11].text;
            }
            catch (Exception e)
            {
                fm.proFunction.showErrControl(e);
            }
        }

    }
}
