/*
 * Applies the language entries stored for "FormCCDPLAY" to controls inside the fusion-adjust and
 * sub-window user controls of a FormCCDPLAY. The constructor takes the main form and data access
 * from that form, and setForm reads entries by fixed index.
 */
using System;
using System.Drawing;
using MileRex.DataAccess;
using MileRex.Data;

namespace MileRex.Language
{
    public class InitFormCCDPLAY
    {
        FormCCDPLAY fCCD;
        FormMain fm;
        DataSql ds;

        public InitFormCCDPLAY(FormCCDPLAY fCCD)
        {
            this.fCCD = fCCD;
            // fCCD.fm must already be set, because the next line reads ds through it.
            this.fm = fCCD.fm;
            this.ds = fCCD.fm.ds;
        }
        public void setForm()
        {
            try
            {
                DataLanguage dl = new DataLanguage();
                ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormCCDPLAY");
                // Each control gets its own Font from the size and face of its own entry.
                fCCD.UC_fusionAdjust.label_IRRate.Font = new Font(dl.language[0].font, dl.language[0].size);
                fCCD.UC_fusionAdjust.label_IRRate.Text = dl.language[0].text;
                fCCD.UC_fusionAdjust.button_cancleFuse.Font = new Font(dl.language[2].font, dl.language[2].size);
                fCCD.UC_fusionAdjust.button_cancleFuse.Text = dl.language[2].text;
                fCCD.UC_fusionAdjust.button_saveFuse.Font = new Font(dl.language[3].font, dl.language[3].size);
                fCCD.UC_fusionAdjust.button_saveFuse.Text = dl.language[3].text;
                fCCD.UC_subWin.tSpMenuItem_delete.Font =new Font(dl.language[4].font, dl.language[4].size);
                fCCD.UC_subWin.tSpMenuItem_delete.Text = dl.language[4].text;
            }
            catch (Exception e)
            {
                // A missing entry throws here. Controls set before the failure keep their new
                // text.
                fm.proFunction.showErrControl(e);
            }
        }
    }
}
