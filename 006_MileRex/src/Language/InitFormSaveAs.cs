/*
 * Puts the save-as form's captions and font into the system language. The constructor takes the
 * main form and its data access object from the save-as form. setForm then loads that form's
 * language entries and writes them onto each control in turn.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using MileRex.Data;
using MileRex.Language;

namespace MileRex.Language
{
   public class InitFormSaveAs
    {
       private FormMain fm;
       private MileRex.DataAccess.DataSql ds;
       private FormSaveAs FObj;
       private DataLanguage dl;
        /// <summary>
        /// FObj.fm must already be set, because the data access object is read through it here.
        /// </summary>
        public InitFormSaveAs(FormSaveAs FObj)
        {
            this.fm = FObj.fm;
            this.ds = fm.ds;
            this.FObj = FObj;
        }

        public void setForm()
        {
            // A fresh DataLanguage on each call, so calling setForm again reloads the entries for
            // the current systemLanguage.
            this.dl = new DataLanguage();
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormSaveAs");
            try
            {
                // Entry 0 supplies the font name and size for every control plus the window title;
                // the remaining captions come from entries 1 to 13 by position.
                Font tmpFont = new Font(dl.language[0].font, dl.language[0].size);
                this.FObj.Font = tmpFont;
                this.FObj.Text = dl.language[0].text;

                this.FObj.groupBox_obj.Font = tmpFont;
                this.FObj.groupBox_obj.Text = dl.language[1].text;

                this.FObj.radioButton_imageSingle.Font = tmpFont;
                this.FObj.radioButton_imageSingle.Text = dl.language[2].text;
                this.FObj.radioButton_imageAll.Font = tmpFont;
                this.FObj.radioButton_imageAll.Text = dl.language[3].text;

                this.FObj.groupBox_saveType.Font = tmpFont;
                this.FObj.groupBox_saveType.Text = dl.language[4].text;

                this.FObj.groupBox_scale.Font = tmpFont;
                this.FObj.groupBox_scale.Text = dl.language[5].text;
                this.FObj.radioButton_scaleYes.Font = tmpFont;
                this.FObj.radioButton_scaleYes.Text = dl.language[6].text;
                this.FObj.radioButton_scaleNo.Font = tmpFont;
                this.FObj.radioButton_scaleNo.Text = dl.language[7].text;

                this.FObj.groupBox_tempSave.Font = tmpFont;
                this.FObj.groupBox_tempSave.Text = dl.language[8].text;
                this.FObj.radioButton_tmpeDataYes.Font = tmpFont;
                // Entries 6 and 7 serve both yes/no pairs, the scale pair and the temperature data
                // pair.
                this.FObj.radioButton_tmpeDataYes.Text = dl.language[6].text;
                this.FObj.radioButton_tmpeDataNo.Font = tmpFont;
                this.FObj.radioButton_tmpeDataNo.Text = dl.language[7].text;

                this.FObj.button_savePath.Font = tmpFont;
                this.FObj.button_savePath.Text = dl.language[9].text;
                this.FObj.button_OK.Font = tmpFont;
                this.FObj.button_OK.Text = dl.language[10].text;
                this.FObj.button_cancel.Font = tmpFont;
                this.FObj.button_cancel.Text = dl.language[11].text;

                this.FObj.checkBox_saveAsShow.Font = tmpFont;
                this.FObj.checkBox_saveAsShow.Text = dl.language[12].text;

                this.FObj.label_savePath.Font = tmpFont;
                this.FObj.label_savePath.Text = dl.language[13].text;
            }
            catch (Exception ex)
            {
                // Any exception while applying the entries goes to showErrControl. Controls set
                // before it keep their new text and font, and the rest keep their old ones.
                fm.proFunction.showErrControl(ex);
            }
           
        }
    }
}
