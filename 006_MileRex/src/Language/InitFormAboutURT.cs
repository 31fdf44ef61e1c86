/*
 * Localizes the About window: loads the FormAbout text table for the current system language and
 * copies font and text from fixed entries onto the form and its labels. CHN, JPN, ENG and FRA load
 * their own tables, while DEU and any other code fall back to ENG. The edition label's entry
 * depends on the one-letter edition type. Any failure while applying entries, such as a missing
 * index, goes to the main form's error handler, and entries already applied stay in place.
 */
using System;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Language
{
    /// <summary>
    /// 扩展语言加载类，旨在加载关于窗口的语言信息
    /// </summary>
    public class InitFormAboutURT
    {
        private FormMain fm;
        private DataSql ds;
        FormAboutURT FAbout;
        /// <summary>
        /// Takes the main form and its data access object from the About form, so FAbout.fm must
        /// already be set.
        /// </summary>
        public InitFormAboutURT(FormAboutURT FAbout)
        {
            this.FAbout = FAbout;
            fm = FAbout.fm;
            ds = FAbout.fm.ds;
        }
        public void setForm()
        {
            DataLanguage dl = new DataLanguage();
            switch (fm.dfm.systemLanguage)
            {
                case "CHN":
                case "JPN":
                case "ENG":
                case "FRA":
                    ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormAbout");
                    break;
                case "DEU":
                    ds.loadLanguage(dl, "ENG", "FormAbout");
                    break;
                default:
                    ds.loadLanguage(dl, "ENG", "FormAbout");
                    break;
            }
            // loadLanguage runs before this try, so its failures are not routed to showErrControl.
            try
            {
                FAbout.Font = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                FAbout.Text = dl.language[0].text;

                FAbout.label_contactMail.Font = new System.Drawing.Font(dl.language[8].font, dl.language[8].size);
                FAbout.label_contactMail.Text = dl.language[8].text;

                FAbout.label_netAddress.Font = new System.Drawing.Font(dl.language[7].font, dl.language[7].size);
                FAbout.label_netAddress.Text = dl.language[7].text;

                FAbout.label_saveRight.Font = new System.Drawing.Font(dl.language[5].font, dl.language[5].size);
                FAbout.label_saveRight.Text = dl.language[5].text;

                FAbout.label_right.Font = new System.Drawing.Font(dl.language[4].font, dl.language[4].size);
                FAbout.label_right.Text = dl.language[4].text;

                // The edition number label reuses entry 0, the same entry as the window title.
                FAbout.label_editionNo.Font = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                FAbout.label_editionNo.Text = dl.language[0].text;


                // Each edition letter picks its own entry. 'A' sets only the text and keeps the
                // label's current font, while 'O', 'Q', 'U' and any unlisted letter leave the
                // edition label unchanged.
                switch (fm.dfm.systemEditionType)
                {
                    case 'V': //井下红外视频碳监测仪
                        FAbout.label_edition.Font = new System.Drawing.Font(dl.language[15].font, dl.language[15].size);
                        FAbout.label_edition.Text = dl.language[15].text;
                        break;
               
                    case 'S'://安防版
                        FAbout.label_edition.Font = new System.Drawing.Font(dl.language[3].font, dl.language[3].size);
                        FAbout.label_edition.Text = dl.language[3].text;
                        break;

                    case 'P':   //电力（配电)
                        FAbout.label_edition.Font = new System.Drawing.Font(dl.language[11].font, dl.language[11].size);
                        FAbout.label_edition.Text = dl.language[11].text;
                        break;

                    case 'R': //轧钢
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
                    case 'T':   //电力（变电）
                        FAbout.label_edition.Font = new System.Drawing.Font(dl.language[14].font, dl.language[14].size);
                        FAbout.label_edition.Text = dl.language[14].text;
                        break;
                   case 'O': //能源
                       break;
                   case 'Q':
                       break;
                   case 'U':
                       break;
                }
            }
            catch (Exception Ex)
            {
                fm.proFunction.showErrControl(Ex);
            }
        }
    }
}
