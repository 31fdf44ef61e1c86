/*
 * Localizes the object-matching form. setForm loads the rows stored under the "FormMacthObject"
 * key for the current system language and builds one font from row 0. It assigns that font and the
 * row texts to the buttons, labels, list headers and window caption by fixed row index. The
 * constructor needs a form whose fm is already set, because it reads fm.ds at once.
 */
using System;

using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Language
{
    public class InitFormMacthObject
    {
        private FormMain fm;
        private FormMacthObject fmo;
        private DataSql ds;
        public InitFormMacthObject(FormMacthObject fmo)
        {
            this.fmo = fmo;
            this.fm = fmo.fm;
            ds = fmo.fm.ds;
        }
        public void setForm()
        {
            try
            {
                DataLanguage dl = new DataLanguage();
                ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormMacthObject");
                Font ft = new Font(dl.language[0].font, dl.language[0].size);
                fmo.button_top.Font = ft;
                fmo.button_top.Text = dl.language[0].text;
                fmo.button_bottom.Font = ft;
                fmo.button_bottom.Text = dl.language[1].text;
                fmo.button_up.Font = ft;
                fmo.button_up.Text = dl.language[2].text;
                fmo.button_down.Font = ft;
                fmo.button_down.Text = dl.language[3].text;
                fmo.button_save.Font = ft;
                fmo.button_save.Text = dl.language[4].text;
                fmo.button_cancel.Font = ft;
                fmo.button_cancel.Text = dl.language[5].text;
                fmo.button_apply.Font = ft;
                fmo.button_apply.Text = dl.language[6].text;

                // Rows 7 and 8 each serve two column headers, so both lists show matching titles;
                // the headers get text only, not the font.
                fmo.columnHeader_Index.Text = dl.language[7].text;
                fmo.columnHeader_ccd_Index.Text = dl.language[7].text;

                fmo.columnHeader_fileName.Text = dl.language[8].text;
                fmo.columnHeader_ccd_fileName.Text = dl.language[8].text;

                fmo.label_info.Font = ft;
                fmo.label_info.Text = dl.language[9].text;
                fmo.label_macthInfo.Font = ft;
                fmo.label_macthInfo.Text = dl.language[10].text;

                fmo.Font = ft;
                fmo.Text = dl.language[11].text;

            }
            catch (Exception ex)
            {
                // A missing row throws partway through, so controls assigned before that point
                // keep their new text when the error is shown.
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
