/*
 * Localizes the template-data form. The constructor gets the main form and DataSql through the
 * passed form. setForm loads the "FormTemplateData" language rows and builds a font from row 0. It
 * then assigns that font, with texts from rows 0 to 7, to the group boxes, labels, check box and
 * three buttons.
 */
using System;
using System.Drawing;
using MileRex.DataAccess;
using MileRex.Data;
using MileRex.ReportView;

namespace MileRex.Language
{
    class InitFormTemplateData
    {
        private FormMain fm;
        private FormTemplateData fTemplateData;
        private DataSql ds;
        /// <summary>
        /// This is public so callers can read the loaded rows after setForm; it stays null until
        /// setForm runs.
        /// </summary>
        public DataLanguage dl;
        public InitFormTemplateData(FormTemplateData fTemplateData)
        {
            this.fTemplateData = fTemplateData;
            this.fm = fTemplateData.fm;
            ds = fTemplateData.fm.ds;
        }
        public void setForm()
        {
            try
            {
                dl = new DataLanguage();
                ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormTemplateData");
                Font ft = new Font(dl.language[0].font, dl.language[0].size);

                fTemplateData.groupBox_irObj.Font = ft;
                fTemplateData.groupBox_irObj.Text = dl.language[0].text;
                fTemplateData.label_irObj.Font = ft;
                fTemplateData.label_irObj.Text = dl.language[1].text;
                fTemplateData.groupBox1.Font = ft;
                fTemplateData.groupBox1.Text = dl.language[2].text;
                fTemplateData.label_default.Font = ft;
                fTemplateData.label_default.Text = dl.language[3].text;
                fTemplateData.checkBox_select.Font = ft;
                fTemplateData.checkBox_select.Text = dl.language[4].text;

                fTemplateData.button_ok.Font = ft;
                fTemplateData.button_ok.Text = dl.language[5].text;
                fTemplateData.button_cancel.Font = ft;
                fTemplateData.button_cancel.Text = dl.language[6].text;
                fTemplateData.button_apply.Font = ft;
                fTemplateData.button_apply.Text = dl.language[7].text;

                fTemplateData.Font = ft;
                // The window caption comes from row 37, so the loaded rows must number at least 38
                // or this line throws and the caption keeps its old text.
                fTemplateData.Text = dl.language[37].text;
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }

        }
    }
}
