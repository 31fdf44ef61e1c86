using System;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Language
{
    /// <summary>
    /// Texts of the whole-recording trend window from the "FormWholeTrend" rows: 0 the title,
    /// 1 record time, 2 frame number, 3 sampling rate, 4 low and 5 high temperature (each for
    /// both the whole and the part panel), 6 export, 7 and 8 the X and Y axis titles (the
    /// window reads them from dl when it draws its axes), 9 delete.
    /// </summary>
    public class InitFormWholeTrend
    {
        private FormMain fm;
        private DataSql ds;
        private FormWholeTrend fWTrend;
        public DataLanguage dl;

        public InitFormWholeTrend(FormWholeTrend fWTrend)
        {
            this.fWTrend = fWTrend;
            fm = fWTrend.fm;
            ds = fm.ds;
        }

        public void setForm()
        {
            // A new table on every call, so a call after a language change reloads every text.
            dl = new DataLanguage();
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormWholeTrend");
            try
            {
                // One font, from row 0, for the whole window.
                Font ft = new Font(dl.language[0].font, dl.language[0].size);
                fWTrend.Font = ft;
                fWTrend.Text = dl.language[0].text;
                fWTrend.label_recordTime.Text = dl.language[1].text;
                fWTrend.label_pRecordTime.Text = dl.language[1].text;
                fWTrend.label_startFrameNo.Text = dl.language[2].text;
                fWTrend.label_frameNop.Text = dl.language[2].text;
                fWTrend.label_interver.Text = dl.language[3].text;
                fWTrend.label_pInterver.Text = dl.language[3].text;
                fWTrend.label_min.Text = dl.language[4].text;
                fWTrend.label_p_min.Text = dl.language[4].text;
                fWTrend.label_max.Text = dl.language[5].text;
                fWTrend.label_p_max.Text = dl.language[5].text;
                fWTrend.menuItem_exportData.Text = dl.language[6].text;
                fWTrend.menuItem_delete.Text = dl.language[9].text;
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
