/*
 * Sets the progress-bar form's font and caption from the first entry loaded for "FormprogressBar"
 * in the main form's system language. Any exception goes to the main form's error handler.
 */
using System;
using System.Data.OleDb;

namespace MileRex.Component
{
    public class InitFormprogressBar
    {
        FormMain fm;
        FormprogressBar fp;
        DataAccess.DataSql ds;

        /// <summary>
        /// fp.fm and its ds must already be set, since both are read here.
        /// </summary>
        public InitFormprogressBar(FormprogressBar fp)
        {
            this.fp = fp;
            this.fm = fp.fm;
            this.ds = fp.fm.ds;
        }

        public void setForm()
        {
            try
            {
                Data.DataLanguage dl = new Data.DataLanguage();
                this.ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormprogressBar");

                System.Drawing.Font fo = new System.Drawing.Font(dl.language[0].font,dl.language[0].size);
                this.fp.Font = fo;
                this.fp.Text = dl.language[0].text;
            }
            catch (Exception e)
            {
                this.fm.proFunction.showErrControl(e);
            }
        }
    }
}
