/*
 * Applies the chosen system language to the layer-adjust form by setting each control's font and
 * caption. The constructor reads the main form and its data access object through the layer-adjust
 * form it is given. setForm then loads the "FormLayerAdjust" entries for the current system
 * language and assigns them by fixed index. Entries 0 to 8 go to the form, the group box and the
 * seven buttons. Entries 9 and 10 go to the list view and its two column headers. If anything
 * throws, for example because fewer entries were loaded than indexed, the error goes to
 * showErrControl and the controls set before it keep their new values.
 */
using System;
using MileRex.DataAccess;
using MileRex.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.Language
{
    /// <summary>
    /// 图层调整界面，详细见 FormLayerAdjust.cs
    /// </summary>
    public class InitFormLayerAdjust
    {
        FormMain fm;
        DataSql ds;
        FormLayerAdjust fLayAd;

        /// <summary>
        /// fLayAd.fm and fm.ds must already be set, because both are read here and kept for
        /// setForm.
        /// </summary>
        public InitFormLayerAdjust(FormLayerAdjust fLayAd)
        {
            this.fm = fLayAd.fm;
            ds = fm.ds;
            this.fLayAd = fLayAd;
        }

        public void setForm() 
        {
            // A fresh DataLanguage is built on each call, so entries from an earlier language are
            // never reused.
            DataLanguage dl = new DataLanguage();
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormLayerAdjust");

            try
            {
                fLayAd.Font = new Font(dl.language[0].font, dl.language[0].size);
                fLayAd.Text = dl.language[0].text;

                fLayAd.groupBox_layerAdjust.Font = new Font(dl.language[1].font, dl.language[1].size);
                fLayAd.groupBox_layerAdjust.Text = dl.language[1].text;

                fLayAd.button_top.Font = new Font(dl.language[2].font, dl.language[2].size);
                fLayAd.button_top.Text = dl.language[2].text;

                fLayAd.button_up.Font = new Font(dl.language[3].font, dl.language[3].size);
                fLayAd.button_up.Text = dl.language[3].text;

                fLayAd.button_down.Font = new Font(dl.language[4].font, dl.language[4].size);
                fLayAd.button_down.Text = dl.language[4].text;

                fLayAd.button_bottom.Font = new Font(dl.language[5].font, dl.language[5].size);
                fLayAd.button_bottom.Text = dl.language[5].text;

                fLayAd.button_ok.Font = new Font(dl.language[6].font, dl.language[6].size);
                fLayAd.button_ok.Text = dl.language[6].text;

                fLayAd.button_cancel.Font = new Font(dl.language[7].font, dl.language[7].size);
                fLayAd.button_cancel.Text = dl.language[7].text;

                fLayAd.button_apply.Font = new Font(dl.language[8].font, dl.language[8].size);
                fLayAd.button_apply.Text = dl.language[8].text;

                fLayAd.listView_showChartName.Font = new Font(dl.language[9].font, dl.language[9].size);
                // Entry 9 supplies the list view font and the first header text; entry 10 gives
                // only the second header text, and its font fields are not read.
                fLayAd.listView_showChartName.Columns[0].Text = dl.language[9].text;
                fLayAd.listView_showChartName.Columns[1].Text = dl.language[10].text;
            }
            catch (Exception ex) 
            {
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
