/*
 * Localizes the dialog for setting the data load bin path: it loads the "FormDataLoadBinPath"
 * entries for the system language and gives each control, in fixed order, the text and font of its
 * entry. The text box gets no text, only a font and an error tip fetched separately by key.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace MileRex.Language
{
    public class InitFormDataLoadBinPath
    {
        FormMain fm;
        MileRex.DataAccess.DataSql ds;
        FormDataLoadBinPath objForm;
        #region 边框构造
        public InitFormDataLoadBinPath(FormDataLoadBinPath objForm)
        {
            // fm is read first because ds is taken from it.
            fm = objForm.fm;
            ds = fm.ds;
            this.objForm = objForm;
        }

        #endregion
        public void setForm()
        {
            Data.DataLanguage dl = new Data.DataLanguage();
            // This call runs outside the try block, so a failure while loading skips
            // showErrControl and reaches the caller.
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormDataLoadBinPath");
            try
            {
                // Each control builds its own Font from its entry, so sizes may differ; with fewer
                // than seven entries the first missing index throws, leaving earlier controls
                // already set.
                objForm.Font = new Font(dl.language[0].font, dl.language[0].size);
                objForm.Text = dl.language[0].text;

                objForm.groupBox_setDataloadbin.Font = new Font(dl.language[1].font, dl.language[1].size);
                objForm.groupBox_setDataloadbin.Text = dl.language[1].text;

                objForm.label_machineName.Font = new Font(dl.language[2].font, dl.language[2].size);
                objForm.label_machineName.Text = dl.language[2].text;

                objForm.label_dataLoadBinePath.Font = new Font(dl.language[3].font, dl.language[3].size);
                objForm.label_dataLoadBinePath.Text = dl.language[3].text;

                objForm.button_selectDataloadBin.Font = new Font(dl.language[4].font, dl.language[4].size);
                objForm.button_selectDataloadBin.Text = dl.language[4].text;

                objForm.button_save.Font = new Font(dl.language[5].font, dl.language[5].size);
                objForm.button_save.Text = dl.language[5].text;

                objForm.button_cancel.Font = new Font(dl.language[6].font, dl.language[6].size);
                objForm.button_cancel.Text = dl.language[6].text;

                objForm.textBox_dataLoadBinPath.Font = new Font(dl.language[6].font, dl.language[6].size);
                objForm.textBox_dataLoadBinPath.ErrTips = fm.ds.sysytemsurpluslang("fileNotFound", fm.dfm.systemLanguage);
            }
            catch (Exception e)
            {
                fm.proFunction.showErrControl(e);
            }
        }

    }
}
