/*
 * Localizes the whole-trend export dialog. The constructor takes the main form and DataSql through
 * the dialog. setForm loads the "FormWholeTrendExport" rows for the current system language. It
 * assigns one font, plus texts from rows 0 to 9, to the buttons, group boxes, labels and check
 * boxes.
 */
using System;
using MileRex.DataAccess;
using MileRex.Data;

using System.Drawing;

namespace MileRex.Language
{
    public class InitFormWholeTrendExport
    {
        private FormMain fm;
        private FormWholeTrendExport fwTrendExport;
        private DataSql ds;
        /// <summary>
        /// Holds the rows from the latest setForm call and is null before that.
        /// </summary>
        public DataLanguage dl;
        public InitFormWholeTrendExport(FormWholeTrendExport fwTrendExport)
        {
            this.fwTrendExport = fwTrendExport;
            this.fm = fwTrendExport.fm;
            ds = fwTrendExport.fm.ds;
        }
        public void setForm()
        {
            try
            {
                dl = new DataLanguage();
                ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormWholeTrendExport");
                // Row 0 gives the font for every control here and also the cancel button text.
                Font ft = new Font(dl.language[0].font, dl.language[0].size);
                fwTrendExport.button_cancle.Font = ft;
                fwTrendExport.button_cancle.Text = dl.language[0].text;

                fwTrendExport.button_save.Font = ft;
                fwTrendExport.button_save.Text = dl.language[1].text;

                fwTrendExport.groupBox_areaExport.Font = ft;
                fwTrendExport.groupBox_areaExport.Text = dl.language[2].text;

                fwTrendExport.label_dataType.Font = ft;
                fwTrendExport.label_dataType.Text = dl.language[3].text;

                fwTrendExport.button_saveTo.Font = ft;
                fwTrendExport.button_saveTo.Text = dl.language[4].text;
                fwTrendExport.label_saveTo.Font = ft;
                fwTrendExport.label_saveTo.Text = dl.language[5].text;

                fwTrendExport.groupBox1.Font = ft;
                fwTrendExport.groupBox1.Text = dl.language[6].text;
                fwTrendExport.checkBoxMinTemp.Font = ft;
                fwTrendExport.checkBoxMinTemp.Text = dl.language[7].text;
                fwTrendExport.checkBox_MaxTemp.Font = ft;
                fwTrendExport.checkBox_MaxTemp.Text = dl.language[8].text;
                fwTrendExport.label_channelName.Font = ft;
                fwTrendExport.label_channelName.Text = dl.language[9].text;

                fwTrendExport.Font = ft;
                // The window title reuses row 2, the same text shown on the area-export group box.
                fwTrendExport.Text = dl.language[2].text;
            }
            catch (Exception ex)
            {
                // Any exception, such as a row index past the loaded rows, stops the remaining
                // assignments and is reported through showErrControl.
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
