/*
 * Localizes the About form. setForm picks a language table from the main form's system language
 * and loads its "FormAbout" entries into a DataLanguage. It then copies each entry's font name,
 * size and text onto a fixed control. Entries are read by position, so the loaded table must hold
 * every index used, up to 16 when the edition type is 'A'. Any exception while applying them goes
 * to the main form's error handler, and controls already updated keep their new values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MileRex.DataAccess;
using MileRex.Data;

namespace MileRex.Language
{

    class InitFormAbout
    {
        FormMain fm;
        DataSql ds;
        FormAbout FAbout;

        /// <summary>
        /// Caches the main form and its data source from the About form, so FAbout.fm must already
        /// be set when this runs.
        /// </summary>
        public InitFormAbout(FormAbout FAbout)
        {
            this.FAbout = FAbout;
            fm = FAbout.fm;
            ds = FAbout.fm.ds;
        }

        public void setForm()
        {
            DataLanguage dl = new DataLanguage();

            // Only CHN, ENG, FRA and JPN load their own table. DEU and any unlisted code load ENG.
            switch (fm.dfm.systemLanguage)
            {
                case "CHN":
                    {
                        ds.loadLanguage(dl, "CHN", "FormAbout"); 
                    }
                    break;
                case "ENG":
                    {
                        ds.loadLanguage(dl, "ENG", "FormAbout");
                    }
                    break;
                case "FRA":
                    {
                        ds.loadLanguage(dl, "FRA", "FormAbout");
                    }
                    break;
                case "DEU":
                    {
                        ds.loadLanguage(dl, "ENG", "FormAbout");
                    }
                    break;
                case "JPN":
                    {
                        ds.loadLanguage(dl, "JPN", "FormAbout");
                    }
                    break;
                default:
                    {
                        ds.loadLanguage(dl, "ENG", "FormAbout");
                    }
                    break;
            }

            try
            {
                // Entry 1 labels both the ok and save buttons; entry 0 serves both the form
                // caption and the edition-number label.
                FAbout.button_ok.Font = new Font(dl.language[1].font, dl.language[1].size);
                FAbout.button_ok.Text = dl.language[1].text;

                FAbout.Font = new Font(dl.language[0].font, dl.language[0].size);
                FAbout.Text = dl.language[0].text;

                FAbout.button_save.Font = new Font(dl.language[1].font, dl.language[1].size);
                FAbout.button_save.Text = dl.language[1].text;

                FAbout.label_contactMail.Font = new Font(dl.language[8].font, dl.language[8].size);
                FAbout.label_contactMail.Text = dl.language[8].text;

                FAbout.label_netAddress.Font = new Font(dl.language[7].font, dl.language[7].size);
                FAbout.label_netAddress.Text = dl.language[7].text;

                FAbout.label_telephone.Font = new Font(dl.language[6].font, dl.language[6].size);
                FAbout.label_telephone.Text = dl.language[6].text;

                FAbout.label_saveRight.Font = new Font(dl.language[5].font, dl.language[5].size);
                FAbout.label_saveRight.Text = dl.language[5].text;

                FAbout.label_right.Font = new Font(dl.language[4].font, dl.language[4].size);
                FAbout.label_right.Text = dl.language[4].text;

                FAbout.label_editionNo.Font = new Font(dl.language[0].font, dl.language[0].size);
                FAbout.label_editionNo.Text = dl.language[0].text;

                // The edition type character picks the entry for label_edition; for example 'S'
                // reads entry 3 and 'P' entry 11. A character not listed leaves the label
                // unchanged.
                switch (fm.dfm.systemEditionType)
                {
                    case 'V':
                        FAbout.label_edition.Font = new Font(dl.language[15].font, dl.language[15].size);
                        FAbout.label_edition.Text = dl.language[15].text;
                        break;
                    case 'S':
                        FAbout.label_edition.Font = new Font(dl.language[3].font, dl.language[3].size);
                        FAbout.label_edition.Text = dl.language[3].text;
                        break;
                    case 'P':
                        FAbout.label_edition.Font = new Font(dl.language[11].font, dl.language[11].size);
                        FAbout.label_edition.Text = dl.language[11].text;
                        break;
                    case 'R':
                        FAbout.label_edition.Font = new Font(dl.language[13].font, dl.language[13].size);
                        FAbout.label_edition.Text = dl.language[13].text;
                        break;
                    case 'N':
                        FAbout.label_edition.Font = new Font(dl.language[12].font, dl.language[12].size);
                        FAbout.label_edition.Text = dl.language[12].text;
                        break;
                    case 'A':
                        // Only the text is set here, so the label keeps its current font.
                        FAbout.label_edition.Text = dl.language[16].text ;
                        break;
                    case 'T':
                        FAbout.label_edition.Font = new Font(dl.language[14].font, dl.language[14].size);
                        FAbout.label_edition.Text = dl.language[14].text;
                        break;
                }

                // The test is on the language code, not on the table loaded. ENG, FRA and DEU get
                // a bold italic title with charset byte 0, while others get bold only with charset
                // 134. For example, a code such as "KOR" loads the English table yet takes the
                // charset-134 style.
                if (fm.dfm.systemLanguage == "ENG" || fm.dfm.systemLanguage == "FRA" || fm.dfm.systemLanguage == "DEU")
                {
                    FAbout.label_title.Font = new Font(dl.language[2].font,
                        dl.language[2].size,
                        FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte) 0);
                }
                else
                {
                    FAbout.label_title.Font = new Font(dl.language[2].font,
                    dl.language[2].size, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
                }
                FAbout.label_title.Text = dl.language[2].text;

                FAbout.linkLabel_address.Font = new Font(dl.language[9].font, dl.language[9].size);
                FAbout.linkLabel_address.Text = dl.language[9].text;

                FAbout.label_mail.Font = new Font(dl.language[10].font, dl.language[10].size);
                FAbout.label_mail.Text = dl.language[10].text;
            }
            catch (Exception e)
            {
                // Catches failures from any step above, such as a short table or an invalid font,
                // and stops applying the remaining entries.
                fm.proFunction.showErrControl(e);
            }
        }
    }
}
