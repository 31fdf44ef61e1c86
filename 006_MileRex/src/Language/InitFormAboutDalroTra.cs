/*
 * Sets the About window's title and labels from the "FormAbout" rows in the system language. Each
 * label gets the font and the text of its own row through setLabel, so labels can differ in face
 * and size from the window font taken from row 0. The edition label's row is then chosen from the
 * main form's edition letter. A failure on any row stops the rest and goes to the main form's
 * error display.
 */
using System;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Language
{
    /// <summary>
    /// Texts of the DalroTra About window, from the "FormAbout" rows that the other About
    /// windows use, with the same row for each label.
    /// </summary>
    public class InitFormAboutDalroTra
    {
        private FormMain fm;
        private DataSql ds;
        private FormAboutDalroTra FAbout;

        public InitFormAboutDalroTra(FormAboutDalroTra FAbout)
        {
            this.FAbout = FAbout;
            fm = FAbout.fm;
            ds = FAbout.fm.ds;
        }

        public void setForm()
        {
            // Kept local rather than in a field, so the rows are not held after the call.
            DataLanguage dl = new DataLanguage();
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormAbout");
            try
            {
                FAbout.Font = new Font(dl.language[0].font, dl.language[0].size);
                FAbout.Text = dl.language[0].text;
                setLabel(FAbout.label_right, dl, 4);
                setLabel(FAbout.label_saveRight, dl, 5);
                setLabel(FAbout.label_telephone, dl, 6);
                setLabel(FAbout.label_netAddress, dl, 7);
                setLabel(FAbout.label_contactMail, dl, 8);
                setLabel(FAbout.linkLabel_address, dl, 9);
                setLabel(FAbout.label_mail, dl, 10);
                // The edition number label reuses row 0, the title row, for both its font and its
                // text.
                setLabel(FAbout.label_editionNo, dl, 0);

                // The edition label's row follows the edition letter; other letters keep the
                // designer text.
                switch (fm.dfm.systemEditionType)
                {
                    // Worked case: edition letter 'P' gives the label row 11, and 'S' gives row 3.
                    case 'V': setLabel(FAbout.label_edition, dl, 15); break;
                    case 'S': setLabel(FAbout.label_edition, dl, 3); break;
                    case 'P': setLabel(FAbout.label_edition, dl, 11); break;
                    case 'R': setLabel(FAbout.label_edition, dl, 13); break;
                    case 'N': setLabel(FAbout.label_edition, dl, 12); break;
                    case 'A': setLabel(FAbout.label_edition, dl, 16); break;
                    case 'T': setLabel(FAbout.label_edition, dl, 14); break;
                }
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
        }

        /// <summary>
        /// The font is set before the text, so a row whose font fails to build leaves the control's
        /// text unchanged.
        /// </summary>
        private static void setLabel(System.Windows.Forms.Control control, DataLanguage dl, int row)
        {
            control.Font = new Font(dl.language[row].font, dl.language[row].size);
            control.Text = dl.language[row].text;
        }
    }
}
