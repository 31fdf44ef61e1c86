/*
 * Localizes the connection form. It loads the "FormConnect" entries for the system language and
 * applies each entry's font and text to a fixed control by position. Entries 0–3 go to the buttons
 * and group boxes, 4–6 to the first three data-type list items, 7 to the IR channel group, 8 to
 * the form and 9 to the temperature-subtraction checkbox. If there are fewer than ten entries or
 * fewer than three list items, the exception goes to the main form's error handler, and
 * assignments made before it remain.
 */
using System;
using System.Data.OleDb;
using MileRex;

namespace MileRex
{
    public class InitFormConnect
    {
        FormMain fm;
        FormConnect fc;
        DataAccess.DataSql ds;

        /// <summary>
        /// fc.fm and its ds must be set before construction.
        /// </summary>
        public InitFormConnect(FormConnect fc)
        {
            this.fc = fc;
            this.fm = fc.fm;
            this.ds = fc.fm.ds;
        }

        public void setForm()
        {
            try
            {
                Data.DataLanguage dl = new Data.DataLanguage();
                this.ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormConnect");

                this.fc.button_cancel.Font = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                this.fc.button_cancel.Text = dl.language[0].text;
                this.fc.button_save.Font = new System.Drawing.Font(dl.language[1].font, dl.language[1].size);
                this.fc.button_save.Text = dl.language[1].text;
                this.fc.groupBox_connect.Font = new System.Drawing.Font(dl.language[2].font, dl.language[2].size);
                this.fc.groupBox_connect.Text = dl.language[2].text;
                this.fc.groupBox_dataType.Font = new System.Drawing.Font(dl.language[3].font, dl.language[3].size);
                this.fc.groupBox_dataType.Text = dl.language[3].text;
                // The list items receive a tooltip rather than Text, so their visible labels are
                // left unchanged.
                this.fc.listView_dataType.Items[0].Font = new System.Drawing.Font(dl.language[4].font, dl.language[4].size);
                this.fc.listView_dataType.Items[0].ToolTipText = dl.language[4].text;
                this.fc.listView_dataType.Items[1].Font = new System.Drawing.Font(dl.language[5].font, dl.language[5].size);
                this.fc.listView_dataType.Items[1].ToolTipText = dl.language[5].text;
                this.fc.listView_dataType.Items[2].Font = new System.Drawing.Font(dl.language[6].font, dl.language[6].size);
                this.fc.listView_dataType.Items[2].ToolTipText = dl.language[6].text;
                this.fc.groupBox_channelIR.Font = new System.Drawing.Font(dl.language[7].font, dl.language[7].size);
                this.fc.groupBox_channelIR.Text = dl.language[7].text;
                // The controls above already have their own Font set, so the form's font set here
                // does not replace theirs.
                this.fc.Font = new System.Drawing.Font(dl.language[8].font, dl.language[8].size);
                this.fc.Text = dl.language[8].text;
                this.fc.checkBox_tempSubtraction.Font = new System.Drawing.Font(dl.language[9].font, dl.language[9].size);
                this.fc.checkBox_tempSubtraction.Text = dl.language[9].text;
            }
            catch (Exception e)
            {
                this.fm.proFunction.showErrControl(e);
            }
        }
    }
}
