/*
 * Fills the isotherm window's captions in the system language. The constructor takes the main form
 * and its data access from the window, and setForm loads the "FormIsotherm" rows into a fresh
 * DataLanguage and copies them onto the controls by fixed row index. The row 0 font goes on the
 * form first, so child controls that keep the inherited font show the same face. A failure while
 * applying, such as a missing row, stops the remaining assignments and goes to the main form's
 * error display.
 */
using System;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex
{
    /// <summary>
    /// Texts of the isotherm window from the "FormIsotherm" rows: 0 the title, 1 isotherm 1,
    /// 2 isotherm 2, 3 settings group, 4 unit, 5 on top, 6 at bottom, 7 half transparent,
    /// 8 show ratio, 9 preview, 10 colour (rows 5 to 10 for both isotherms), 11 the painted
    /// object group, 12 name, 13 apply, 14 cancel, 15 OK, 16 report.
    /// </summary>
    public class InitFormIsotherm
    {
        /// <summary>
        /// Taken from the window in the constructor; it supplies the language choice, the data
        /// access and the error display.
        /// </summary>
        private FormMain fm;
        private DataSql ds;
        private FormIsotherm fIso;
        /// <summary>
        /// Replaced on every setForm call, so it holds only the rows of the last load.
        /// </summary>
        private DataLanguage dl;

        /// <summary>
        /// fIso.fm must already be set, because both fm and ds are read from it here; a null fm
        /// throws NullReferenceException at fm.ds.
        /// </summary>
        public InitFormIsotherm(FormIsotherm fIso)
        {
            this.fIso = fIso;
            fm = fIso.fm;
            ds = fm.ds;
        }

        public void setForm()
        {
            dl = new DataLanguage();
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormIsotherm");
            try
            {
                // One font, from row 0, for the whole window.
                Font ft = new Font(dl.language[0].font, dl.language[0].size);
                fIso.Font = ft;
                fIso.Text = dl.language[0].text;
                // For each isotherm, the group box and the check group box take the same row: row
                // 1 for the first isotherm, row 2 for the second.
                fIso.groupBox_isother1.Text = dl.language[1].text;
                fIso.checkGroupBox_isother1.Text = dl.language[1].text;
                fIso.groupBox_isother2.Text = dl.language[2].text;
                fIso.checkGroupBox_isother2.Text = dl.language[2].text;
                fIso.groupBox_isothermOp.Text = dl.language[3].text;
                fIso.label_unit.Text = dl.language[4].text;
                fIso.checkBox_up1.Text = dl.language[5].text;
                fIso.checkBox_up2.Text = dl.language[5].text;
                fIso.checkBox_down1.Text = dl.language[6].text;
                fIso.checkBox_down2.Text = dl.language[6].text;
                fIso.checkBox_transparent1.Text = dl.language[7].text;
                fIso.checkBox_transparent2.Text = dl.language[7].text;
                fIso.checkBox_showRate1.Text = dl.language[8].text;
                fIso.checkBox_showRate2.Text = dl.language[8].text;
                fIso.checkBox_preview1.Text = dl.language[9].text;
                fIso.checkBox_preview2.Text = dl.language[9].text;
                fIso.label_color1.Text = dl.language[10].text;
                fIso.label_color2.Text = dl.language[10].text;
                fIso.groupBox_isoObject.Text = dl.language[11].text;
                fIso.label_areaName.Text = dl.language[12].text;
                fIso.Pal_apply.Text = dl.language[13].text;
                fIso.Pal_bCancel.Text = dl.language[14].text;
                fIso.button_save.Text = dl.language[15].text;
                fIso.button_report.Text = dl.language[16].text;
            }
            catch (Exception ex)
            {
                // Assignments made before the failing row stay in place, and the remaining
                // controls keep their designer texts.
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
