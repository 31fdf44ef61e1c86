using System;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Language
{
    /// <summary>
    /// Texts of the file temperature filter window from the "FormTempTable" rows: 0 the title,
    /// 1 the range group, 2 file filter, 3 use highest and 4 use lowest temperature,
    /// 5 reverse the range, 6 filter, 7 filter type, 8 inside, 9 below and 10 above the range,
    /// 11 temperature group, 12 highest and 13 lowest temperature, 14 reverse the filter,
    /// 15 apply, 16 cancel.
    /// </summary>
    public class InitFormTempTable
    {
        private FormMain fm;
        private DataSql ds;
        private FormTempTable fTT;
        private DataLanguage dl;

        public InitFormTempTable(FormTempTable fTT)
        {
            this.fTT = fTT;
            fm = fTT.fm;
            ds = fm.ds;
        }

        public void setForm()
        {
            dl = new DataLanguage();
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormTempTable");
            try
            {
                // One font, from row 0, for the whole window.
                Font ft = new Font(dl.language[0].font, dl.language[0].size);
                fTT.Font = ft;
                fTT.Text = dl.language[0].text;
                fTT.groupBox_fileTempRange.Text = dl.language[1].text;
                fTT.checkBox_tempRangeFlag.Text = dl.language[2].text;
                fTT.checkBox_maxTemp.Text = dl.language[3].text;
                fTT.checkBox_minTemp.Text = dl.language[4].text;
                fTT.checkBox_tempResever.Text = dl.language[5].text;
                fTT.checkGroupBox_filter.Text = dl.language[6].text;
                fTT.groupBox_filterType.Text = dl.language[7].text;
                fTT.radioButton_inMaxAndMin.Text = dl.language[8].text;
                fTT.radioButton_outMin.Text = dl.language[9].text;
                fTT.radioButton_outMax.Text = dl.language[10].text;
                fTT.groupBox_filterTemp.Text = dl.language[11].text;
                fTT.label_maxTem.Text = dl.language[12].text;
                fTT.label_minTem.Text = dl.language[13].text;
                fTT.checkBox_revert.Text = dl.language[14].text;
                fTT.button_apply.Text = dl.language[15].text;
                fTT.button_cancel.Text = dl.language[16].text;
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
