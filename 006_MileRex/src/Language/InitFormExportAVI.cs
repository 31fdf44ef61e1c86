/*
 * Localizes the AVI export form. It loads the "FormExportAVI" entries for the system language and
 * builds a single font from entry 0. That font goes to the form and every listed control, while
 * entries 1–17 supply only their texts, so fonts in those entries are ignored. Afterwards it
 * switches between label_from and label_end depending on whether the language is "JPN".
 */
using System;

namespace MileRex.Language
{
    public class InitFormExportAVI
    {
        FormMain fm;
        FormExportAVI fv;

        /// <summary>
        /// fv.fm must be set before construction, since fm.ds and fm.dfm are read through it.
        /// </summary>
        public InitFormExportAVI(FormExportAVI fv)
        {
            this.fv = fv;
            this.fm = fv.fm;
        }

        public void setForm()
        {
            try
            {
                Data.DataLanguage dl = new Data.DataLanguage();
                fm.ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormExportAVI");

                // This one Font instance is shared by the form and every control below.
                System.Drawing.Font fo = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                fv.Font = fo;
                fv.Text = dl.language[0].text;

                this.fv.label_exportObject.Font = fo;
                this.fv.label_exportObject.Text = dl.language[1].text;
                this.fv.radioButton_defaultCount.Font = fo;
                this.fv.radioButton_defaultCount.Text = dl.language[2].text;
                this.fv.radioButton_manual.Font = fo;
                this.fv.radioButton_manual.Text = dl.language[3].text;
                this.fv.label_from.Font = fo;
                this.fv.label_from.Text = dl.language[4].text;
                this.fv.label_to.Font = fo;
                this.fv.label_to.Text = dl.language[5].text;
                this.fv.groupBox_op.Font = fo;
                this.fv.groupBox_op.Text = dl.language[6].text;
                this.fv.label_saveTo.Font = fo;
                this.fv.label_saveTo.Text = dl.language[7].text;
                this.fv.button_saveTo.Font = fo;
                this.fv.button_saveTo.Text = dl.language[8].text;
                this.fv.button_save.Font = fo;
                this.fv.button_save.Text = dl.language[9].text;
                this.fv.button_cancel.Font = fo;
                this.fv.button_cancel.Text = dl.language[10].text;
                this.fv.label_saveFrame.Font = fo;
                this.fv.label_saveFrame.Text = dl.language[11].text;
                this.fv.label_end.Font = fo;
                this.fv.label_end.Text = dl.language[12].text;
                this.fv.groupBox_fileOp.Font = fo;
                this.fv.groupBox_fileOp.Text = dl.language[13].text;
                this.fv.radioButton_satFormat.Font = fo;
                this.fv.radioButton_satFormat.Text = dl.language[14].text;
                this.fv.radioButton_aviFormat.Font = fo;
                this.fv.radioButton_aviFormat.Text = dl.language[15].text;
                this.fv.checkBox_wirteGraph.Font = fo;
                this.fv.checkBox_wirteGraph.Text = dl.language[16].text;
                this.fv.checkBox_fileCompress.Font = fo;
                this.fv.checkBox_fileCompress.Text = dl.language[17].text;

                // For "JPN", label_from is hidden and label_end is shown. Any other language hides
                // label_end and leaves label_from as it was.
                if (fv.fm.dfm.systemLanguage == "JPN")
                {
                    this.fv.label_from.Visible = false;
                    this.fv.label_end.Visible = true;
                }
                else
                {
                    this.fv.label_end.Visible = false;
                }

            }
            catch (Exception e)
            {
                // If an entry is missing, earlier assignments stay and the visibility step is
                // skipped.
                this.fm.proFunction.showErrControl(e);
            }
        }
    }
}
