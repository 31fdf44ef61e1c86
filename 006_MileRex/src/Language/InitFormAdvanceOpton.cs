using System;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Language
{
    /// <summary>
    /// Texts of the recording options window from the "FormAdvancedOption" rows: 0 the title
    /// (also its settings group), 1 current time, 2 recording cycle, 3 recording time, 4 hour,
    /// 5 minute, 6 second, 7 the list group, 8 number and 9 start time columns, 10 OK,
    /// 11 cancel, 12 delete, 13 clear.
    /// </summary>
    public class InitFormAdvanceOpton
    {
        private FormMain fm;
        private DataSql ds;
        private FormAdvancedOption fAO;
        private DataLanguage dl;

        public InitFormAdvanceOpton(FormAdvancedOption fAO)
        {
            this.fAO = fAO;
            fm = fAO.fAnalysis.fm;
            ds = fm.ds;
        }

        public void setForm()
        {
            dl = new DataLanguage();
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormAdvancedOption");
            try
            {
                // One font, from row 0, for the whole window.
                Font ft = new Font(dl.language[0].font, dl.language[0].size);
                fAO.Font = ft;
                fAO.Text = dl.language[0].text;
                fAO.groupBox_AdvancedOption.Text = dl.language[0].text;
                fAO.label_currentTime.Text = dl.language[1].text;
                fAO.label_startTime.Text = dl.language[2].text;
                fAO.label_op_record_cyc.Text = dl.language[3].text;
                fAO.columnHeader_recordTime.Text = dl.language[3].text;
                fAO.label_interver_h.Text = dl.language[4].text;
                fAO.label_op_record_cycHour.Text = dl.language[4].text;
                fAO.label_interver_m.Text = dl.language[5].text;
                fAO.label_op_record_cycMint.Text = dl.language[5].text;
                fAO.label_interver_s.Text = dl.language[6].text;
                fAO.label_op_record_cycSec.Text = dl.language[6].text;
                fAO.groupBox_AdvancedOptionList.Text = dl.language[7].text;
                fAO.columnHeader_index.Text = dl.language[8].text;
                fAO.columnHeader_startTime.Text = dl.language[9].text;
                fAO.button_apply.Text = dl.language[10].text;
                fAO.button_colse.Text = dl.language[11].text;
                fAO.button_delete.Text = dl.language[12].text;
                fAO.button_clear.Text = dl.language[13].text;
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
