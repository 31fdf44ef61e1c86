/*
 * Sets the palette chooser's captions from the "FormPallete" rows in the system language. The
 * constructor reads the main form and the data access from the window. setForm loads a fresh
 * DataLanguage, applies the row 0 font to the whole window, then copies texts by fixed row index.
 * A failure such as a missing row ends the copying at that point and is passed to the main form's
 * error display.
 */
using System;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex
{
    /// <summary>
    /// Texts of the palette chooser from the "FormPallete" rows: 0 the title, 1 the palette
    /// group, 2 reverse, 3 area name, 4 palette name, 5 apply, 6 OK, 7 cancel, 8 to 14 the
    /// seven palettes.
    /// </summary>
    public class InitFormPallete
    {
        private FormMain fm;
        private DataSql ds;
        private FormPallete fPallete;
        private DataLanguage dl;

        /// <summary>
        /// fPallete.fm must be set before this runs, since fm and ds both come from it.
        /// </summary>
        public InitFormPallete(FormPallete fPallete)
        {
            this.fPallete = fPallete;
            fm = fPallete.fm;
            ds = fm.ds;
        }

        public void setForm()
        {
            dl = new DataLanguage();
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormPallete");
            try
            {
                // One font, from row 0, for the whole window.
                Font ft = new Font(dl.language[0].font, dl.language[0].size);
                fPallete.Font = ft;
                fPallete.Text = dl.language[0].text;
                fPallete.Pal_gBoxList.Text = dl.language[1].text;
                fPallete.Pal_cBoxRevs.Text = dl.language[2].text;
                fPallete.label_areaName.Text = dl.language[3].text;
                fPallete.label1.Text = dl.language[4].text;
                fPallete.button_apply.Text = dl.language[5].text;
                fPallete.Pal_bSave.Text = dl.language[6].text;
                fPallete.Pal_bCancel.Text = dl.language[7].text;
                // The seven palette buttons take rows in order, row = button number + 7, so
                // Pal_rButton3 gets row 10.
                fPallete.Pal_rButton1.Text = dl.language[8].text;
                fPallete.Pal_rButton2.Text = dl.language[9].text;
                fPallete.Pal_rButton3.Text = dl.language[10].text;
                fPallete.Pal_rButton4.Text = dl.language[11].text;
                fPallete.Pal_rButton5.Text = dl.language[12].text;
                fPallete.Pal_rButton6.Text = dl.language[13].text;
                fPallete.Pal_rButton7.Text = dl.language[14].text;
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
