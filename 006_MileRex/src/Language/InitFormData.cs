/*
 * Applies the system language to the data form: entries for the "FormData" section are loaded and
 * written onto its buttons, group boxes and title bar, all sharing one font built from the first
 * entry.
 */
using System;
using System.Windows.Forms;
using System.Drawing;





namespace MileRex.Language
{
    public class InitFormData
    {

        FormMain fm;
        MileRex.ReportView.FormData fd;
        MileRex.DataAccess.DataSql ds;
        public MileRex.Data.DataLanguage dl;

        #region 边框构造
        /// <summary>
        /// Takes the main form and data access object from the given form, so that form must
        /// already be linked to them.
        /// </summary>
        public InitFormData(MileRex.ReportView.FormData fd)
        {

            this.fd = fd;
            fm = fd.fm;
            ds = fd.fm.ds;
        }

        #endregion

        #region 设置窗体语言
        public void setForm()
        {
            try
            {
                dl = new MileRex.Data.DataLanguage();
                ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormData");
                // Entries 0 to 5 map in order to apply, cancel, ok, the two group boxes and the
                // window title; fewer than six entries raises an index error that goes to
                // showErrControl.
                Font f = new Font(dl.language[0].font, dl.language[0].size);
                fd.button_apply.Font = f;
                fd.button_apply.Text = dl.language[0].text;

                fd.button_cancel.Font = f;
                fd.button_cancel.Text = dl.language[1].text;

                fd.button_ok.Font = f;
                fd.button_ok.Text = dl.language[2].text;

                fd.groupBox_data.Font = f;
                fd.groupBox_data.Text = dl.language[3].text;

                fd.groupBox_irSources.Font = f;
                fd.groupBox_irSources.Text = dl.language[4].text;

                fd.Font = f;
                fd.Text = dl.language[5].text;
            }
            catch (Exception e)
            {
                fm.proFunction.showErrControl(e);
            }
        }
        #endregion
    }
}
