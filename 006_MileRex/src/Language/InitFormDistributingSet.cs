/*
 * Localizes FormDistributingSet: loads the table of the same name for the current system language
 * and applies entries 0 to 4, each as font and text, to the form title, two group boxes and the
 * save and cancel buttons. Errors while applying are passed to the main form's error handler.
 */
using System;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Language
{
    /// <summary>
    /// 扩展语言加载类，旨在加载分立类的语言信息
    /// </summary>
    public class InitFormDistributingSet
    {
        private FormMain fm;
        private DataSql ds;
        FormDistributingSet fDisSet;
        public InitFormDistributingSet(FormDistributingSet fDisSet)
        {
            this.fDisSet = fDisSet;
            fm = fDisSet.fm;
            ds = fm.ds;
        }
        public void setForm()
        {
            DataLanguage dl = new DataLanguage();
            // The table is loaded before the try, so only failures in the assignments below are
            // caught.
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormDistributingSet");

            try
            {
                fDisSet.Font = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                fDisSet.Text = dl.language[0].text;

                fDisSet.groupBox_channelIR.Font = new System.Drawing.Font(dl.language[1].font, dl.language[1].size);
                fDisSet.groupBox_channelIR.Text = dl.language[1].text;

                fDisSet.groupBox_connect.Font = new System.Drawing.Font(dl.language[2].font, dl.language[2].size);
                fDisSet.groupBox_connect.Text = dl.language[2].text;

                fDisSet.button_save.Font = new System.Drawing.Font(dl.language[3].font, dl.language[3].size);
                fDisSet.button_save.Text = dl.language[3].text;

                fDisSet.button_cancel.Font = new System.Drawing.Font(dl.language[4].font, dl.language[4].size);
                fDisSet.button_cancel.Text = dl.language[4].text;

            }
            catch (Exception Ex)
            {
                fm.proFunction.showErrControl(Ex);
            }
        }
    }
}
