/*
 * Fills the About form with localized captions and fonts. The constructor caches the form, the
 * main form it points to, and that main form's data access object. setForm then loads the
 * FormAbout language entries for the system language. It copies the font name, size and text of
 * fixed entry indexes onto the form and its labels, and the system edition type chooses the entry
 * for the edition label.
 */
using System;
using System.Windows.Forms;
using MileRex;
using MileRex.DataAccess;
using MileRex.Data;

namespace MileRex.Language
{
    class InitFormAboutQuarezo
    {

        private FormMain fm;
        private DataSql ds;
        private FormAboutQuarezo FAbout;

        /// <summary>
        /// FAbout.fm must already be set, since its ds is read here; a null fm throws before
        /// setForm can run.
        /// </summary>
        public InitFormAboutQuarezo(FormAboutQuarezo FAbout)
        {
            
            this.FAbout = FAbout;
            fm = FAbout.fm;
            ds = FAbout.fm.ds;
        }

        public void setForm()
        {
            /**
			 * 1.获取语言XML
			 */
            DataLanguage dl = new DataLanguage();
            // CHN, JPN, ENG and FRA load their own entries; DEU and every other code, including
            // null, fall back to ENG.
            switch (fm.dfm.systemLanguage)
            {
                case "CHN":
                case "JPN":
                case "ENG":
                case "FRA":
                    ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormAbout");
                    break;
                case "DEU":
                    ds.loadLanguage(dl, "ENG","FormAbout");
                    break;
                default:
                    ds.loadLanguage(dl, "ENG","FormAbout");
                    break;
            }
            //2.给控件复制
            try
            {
                // Each control takes its font and text from one entry of dl.language, and entry 0
                // serves both the form title and label_editionNo. Any exception while reading
                // entries or building a Font goes to showErrControl, and controls set before it
                // keep their new values.
                FAbout.Font = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                FAbout.Text = dl.language[0].text;//关于

                FAbout.label_contactMail.Font = new System.Drawing.Font(dl.language[8].font, dl.language[8].size);
                FAbout.label_contactMail.Text = dl.language[8].text;

                FAbout.label_netAddress.Font = new System.Drawing.Font(dl.language[7].font, dl.language[7].size);
                FAbout.label_netAddress.Text = dl.language[7].text;

                FAbout.label_telephone.Font = new System.Drawing.Font(dl.language[6].font, dl.language[6].size);
                FAbout.label_telephone.Text = dl.language[6].text;

                FAbout.label_saveRight.Font = new System.Drawing.Font(dl.language[5].font, dl.language[5].size);
                FAbout.label_saveRight.Text = dl.language[5].text;

                FAbout.label_right.Font = new System.Drawing.Font(dl.language[4].font, dl.language[4].size);
                FAbout.label_right.Text = dl.language[4].text;

                FAbout.label_editionNo.Font = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                FAbout.label_editionNo.Text = dl.language[0].text;

                // The edition type letter picks the entry: V 15, S 3, P 11, R 13, N 12, T 14. A
                // sets only the text of entry 16 and keeps the current font; O, Q, U and any other
                // letter leave label_edition unchanged.
                switch (fm.dfm.systemEditionType)
                {
                    case 'V':
                        FAbout.label_edition.Font = new System.Drawing.Font(dl.language[15].font, dl.language[15].size);
                        FAbout.label_edition.Text = dl.language[15].text;

                        break;
                    case 'S':
                        FAbout.label_edition.Font = new System.Drawing.Font(dl.language[3].font, dl.language[3].size);
                        FAbout.label_edition.Text = dl.language[3].text;
                        break;
                    case 'P':
                        FAbout.label_edition.Font = new System.Drawing.Font(dl.language[11].font, dl.language[11].size);
                        FAbout.label_edition.Text = dl.language[11].text;
                        break;
                    case 'R':
                        FAbout.label_edition.Font = new System.Drawing.Font(dl.language[13].font, dl.language[13].size);
                        FAbout.label_edition.Text = dl.language[13].text;
                        break;
                    case 'N':
                        FAbout.label_edition.Font = new System.Drawing.Font(dl.language[12].font, dl.language[12].size);
                        FAbout.label_edition.Text = dl.language[12].text;
                        break;
                    case 'A':
                        FAbout.label_edition.Text = dl.language[16].text;
                        break;
                    case 'T':
                        FAbout.label_edition.Font = new System.Drawing.Font(dl.language[14].font, dl.language[14].size);
                        FAbout.label_edition.Text = dl.language[14].text;
                        break;
                    case 'O':
                        break;
                    case 'Q':
                        break;
                    case 'U':
                        break;

                }

            }
            catch (System.Exception e)
            {
                // Errors go to the main form's handler instead of being rethrown, so setForm
                // returns normally.
                fm.proFunction.showErrControl(e);

            }
        }
    }
}
