/*
 * Applies localized text and fonts to a FormSimpleVideo window. The constructor takes the form and
 * reaches through it to the main form and its data-access object. setForm loads the
 * "FormSimpleVideo" language entries for the main form's system language into a fresh
 * DataLanguage, then copies each entry's font, size and text onto a fixed control by index. The
 * optional histogram control gets entries 0 to 4 inside its own try block, so a failure there is
 * reported and the other controls are still set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex
{
   public class InitFormSimpleVideo
    {
       private FormMain fm;
       private FormSimpleVideo fs;
       private MileRex.DataAccess.DataSql ds;
       /// <summary>
       /// Public holder of the loaded entries; it is replaced by a new instance on every setForm
       /// call.
       /// </summary>
       public MileRex.Data.DataLanguage dl;

        /// <summary>
        /// fs.fm and its ds must already be set when this runs, because both are read here and kept
        /// for setForm.
        /// </summary>
        public InitFormSimpleVideo(FormSimpleVideo fs)
        {
            this.fs = fs;
            fm = fs.fm;
            ds = fs.fm.ds;
        }

        /// <summary>
        /// 为form加载语言
        /// </summary>
       public void setForm()
       {
           // A fresh DataLanguage per call means entries from an earlier load are never mixed with
           // the new ones.
           dl = new MileRex.Data.DataLanguage();
           // Every index used below assumes the entries come back in this section's fixed order,
           // so reordering the stored entries changes which control gets which text.
           ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormSimpleVideo");
           try
           {
               // Built from entry 0 but only used for checkBox_lableAll; if entry 0 is missing,
               // the outer catch runs before any control is touched.
               Font mFont = new Font(dl.language[0].font,dl.language[0].size);
               // The histogram control may not exist, so its entries are applied only when it
               // does.
               if (fs.UC_histogram!=null)
               {
                   try
                   {
                       fs.UC_histogram.groupBox_rectangShow.Font = new Font(dl.language[0].font, dl.language[0].size);
                       fs.UC_histogram.groupBox_rectangShow.Text = dl.language[0].text;

                       fs.UC_histogram.label_showModel.Font = new Font(dl.language[1].font, dl.language[1].size);
                       fs.UC_histogram.label_showModel.Text = dl.language[1].text;

                       fs.UC_histogram.label_axisCount.Font = new Font(dl.language[2].font, dl.language[2].size);
                       fs.UC_histogram.label_axisCount.Text = dl.language[2].text;

                       fs.UC_histogram.button_axisCountSave.Font = new Font(dl.language[3].font, dl.language[3].size);
                       fs.UC_histogram.button_axisCountSave.Text = dl.language[3].text;

                       fs.UC_histogram.button_axisCountCancel.Font = new Font(dl.language[4].font, dl.language[4].size);
                       fs.UC_histogram.button_axisCountCancel.Text = dl.language[4].text;

                       // The validation tip comes from the shared message table by key, not from
                       // the form's language entries.
                       fs.UC_histogram.textBox_axisCount.ErrTips = fm.ds.MessageLanguage("incorretData", fm.dfm.systemLanguage);
                   }
                   catch (Exception e)
                   {
                       // Reported here so the main form's controls below are still localized.
                       fm.proFunction.showErrControl(e);
                   }
               }

               fs.groupBox_markObject.Font = new Font(dl.language[5].font, dl.language[5].size);
               fs.groupBox_markObject.Text = dl.language[5].text;

               fs.label_description.Font = new Font(dl.language[6].font, dl.language[6].size);
               fs.label_description.Text = dl.language[6].text;

               fs.label_markObject.Font = new Font(dl.language[7].font, dl.language[7].size);
               fs.label_markObject.Text = dl.language[7].text;

               fs.groupBox_tempDataShow.Font = new Font(dl.language[8].font, dl.language[8].size);
               fs.groupBox_tempDataShow.Text = dl.language[8].text;

               fs.groupBox1.Font = new Font(dl.language[9].font, dl.language[9].size);
               fs.groupBox1.Text = dl.language[9].text;

               fs.label_cursorTemp.Font = new Font(dl.language[10].font, dl.language[10].size);
               fs.label_cursorTemp.Text = dl.language[10].text;

               fs.label_pointTemp.Font = new Font(dl.language[11].font, dl.language[11].size);
               fs.label_pointTemp.Text = dl.language[11].text;

               fs.groupBox_maxTempDataShow.Font = new Font(dl.language[12].font, dl.language[12].size);
               fs.groupBox_maxTempDataShow.Text = dl.language[12].text;

               fs.label_pointMaxPos.Font = new Font(dl.language[13].font, dl.language[13].size);
               fs.label_pointMaxPos.Text = dl.language[13].text;

               fs.label_pointMaxTemp.Font = new Font(dl.language[14].font, dl.language[14].size);
               fs.label_pointMaxTemp.Text = dl.language[14].text;

               fs.label_maxTemp.Font = new Font(dl.language[15].font, dl.language[15].size);
               fs.label_maxTemp.Text = dl.language[15].text;

               fs.groupBox_minTempDataShow.Font = new Font(dl.language[16].font, dl.language[16].size);
               fs.groupBox_minTempDataShow.Text = dl.language[16].text;

               fs.label_pointMinPos.Font = new Font(dl.language[17].font, dl.language[17].size);
               fs.label_pointMinPos.Text = dl.language[17].text;

               fs.label_minTemp.Font = new Font(dl.language[18].font, dl.language[18].size);
               fs.label_minTemp.Text = dl.language[18].text;

               fs.label_pointMinTemp.Font = new Font(dl.language[19].font, dl.language[19].size);
               fs.label_pointMinTemp.Text = dl.language[19].text;

               fs.button_save.Font = new Font(dl.language[20].font, dl.language[20].size);
               fs.button_save.Text = dl.language[20].text;

               fs.button_cancel.Font = new Font(dl.language[21].font, dl.language[21].size);
               fs.button_cancel.Text = dl.language[21].text;

               // Entry 22 sets the form's own font and caption.
               fs.Font = new Font(dl.language[22].font, dl.language[22].size);
               fs.Text = dl.language[22].text;

               fs.button_apply.Font = new Font(dl.language[23].font, dl.language[23].size);
               fs.button_apply.Text = dl.language[23].text;

               // Entry 24 is not read here; the indexes continue at 25.
               fs.label_temp_delt.Font = new Font(dl.language[25].font, dl.language[25].size);
               fs.label_temp_delt.Text = dl.language[25].text;

               fs.label_deuceTemp_delt.Font = new Font(dl.language[26].font, dl.language[26].size);
               fs.label_deuceTemp_delt.Text = dl.language[26].text;

               fs.button_clearAll.Font = new Font(dl.language[27].font, dl.language[27].size);
               fs.button_clearAll.Text = dl.language[27].text;

               // The checkbox takes entry 0's font and size but entry 28's text.
               fs.checkBox_lableAll.Font = mFont;
               fs.checkBox_lableAll.Text = dl.language[28].text;

           }
           catch (Exception e)
           {
               // A failure here stops all later assignments, while controls already set keep their
               // new font and text.
               fm.proFunction.showErrControl(e);
           }
       }
    }
}
