/*
 * Localizes the monitor window's toolbar. setForm loads the "FormMonitor" language table for the
 * current system language and builds one font from entry 0. It then assigns that font and a fixed
 * table entry's text or tooltip to each toolbar button. Any exception is passed to showErrControl
 * instead of propagating.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.DataAccess;
using MileRex.Data;

namespace MileRex.Language 
{
    class InitFormMonitor
    {
        FormMain fm;
        FormMonitor fmo;
        DataSql ds;

        /// <summary>
        /// 中文英文语言转换
        /// </summary>
        public InitFormMonitor(FormMonitor fmo)
        {
            // fmo.fm must already be set, because the main form and its data access are read
            // through it here.
            this.fmo = fmo;
            this.fm = fmo.fm;
            this.ds = fmo.fm.ds;          
        }

        public void setForm()
        {
            try
            {
                DataLanguage dLanguage = new DataLanguage();
                // Fills dLanguage with the entries for the current system language and the
                // "FormMonitor" section.
                ds.loadLanguage(dLanguage, fm.dfm.systemLanguage, "FormMonitor");

                // The font name and size from entry 0 are shared by every button below.
                Font tempFont = new Font(dLanguage.language[0].font, (float)(dLanguage.language[0].size));

                #region
                fmo.toolStripButton_setFocus.Font = tempFont;
                // Entry 11 is used both here and for the auto-focus shortcut button.
                fmo.toolStripButton_setFocus.Text = dLanguage.language[11].text;

                fmo.toolStripButton_setFocusNear.Font = tempFont;
                fmo.toolStripButton_setFocusNear.Text = dLanguage.language[13].text;

                fmo.toolStripButton_setFocusFar.Font = tempFont;
                fmo.toolStripButton_setFocusFar.Text = dLanguage.language[14].text;

                
                fmo.tSBtn_shortCut_record_recording.Font = tempFont;
                fmo.tSBtn_shortCut_record_recording.Text = dLanguage.language[10].text;

                fmo.tSBtn_shortCut_record_stop.Font = tempFont;
                fmo.tSBtn_shortCut_record_stop.Text = dLanguage.language[9].text;

                fmo.tSBtn_shortCut_record_snap.Font = tempFont;
                fmo.tSBtn_shortCut_record_snap.Text = dLanguage.language[8].text;

                fmo.tSBtn_shortCut_op.Font = tempFont;
                fmo.tSBtn_shortCut_op.Text = dLanguage.language[7].text;

                fmo.tSBtn_shortCut_record_setSpeed.Font = tempFont;
                // The speed and IP buttons get only a tooltip. The connect button gets the same
                // entry as both text and tooltip.
                fmo.tSBtn_shortCut_record_setSpeed.ToolTipText = dLanguage.language[6].text;

                fmo.tSBtn_shortCut_record_speedOk.Font = tempFont;
                fmo.tSBtn_shortCut_record_speedOk.Text = dLanguage.language[5].text;

                fmo.tSBtn_shortCut_record_IP.Font = tempFont;
                fmo.tSBtn_shortCut_record_IP.ToolTipText = dLanguage.language[4].text;

                fmo.tSBtn_shortCut_record_connect.Font = tempFont;
                fmo.tSBtn_shortCut_record_connect.Text = dLanguage.language[3].text;
                fmo.tSBtn_shortCut_record_connect.ToolTipText = dLanguage.language[3].text;

                fmo.tSBtn_shortCut_record_setAutoFocus.Font = tempFont;
                fmo.tSBtn_shortCut_record_setAutoFocus.Text = dLanguage.language[11].text;

                fmo.tSBtn_shortCut_record_setFocusNear.Font = tempFont;
                fmo.tSBtn_shortCut_record_setFocusNear.Text = dLanguage.language[1].text;

                fmo.tSBtn_shortCut_record_setFocusFar.Font = tempFont;
                fmo.tSBtn_shortCut_record_setFocusFar.Text = dLanguage.language[2].text;

                fmo.tSBtn_shortCut_record_setAuto.Font = tempFont;
                fmo.tSBtn_shortCut_record_setAuto.Text = dLanguage.language[0].text;

                fmo.tSBtn_shortCut_record_changeDataLoadBin.Font = tempFont;
                fmo.tSBtn_shortCut_record_changeDataLoadBin.Text = dLanguage.language[15].text;
                #endregion
            }
            catch (Exception exp)
            {
                // If the table has fewer than 16 entries, the index error lands here. Buttons
                // assigned before the failure keep their new font and text.
                fm.proFunction.showErrControl(exp);
            }
        }
    }
}
