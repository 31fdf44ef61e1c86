/*
 * Loads the language entries for "FormIRFuse" and writes them onto the labels, buttons, group box,
 * radio buttons and caption of a FormIRFuse. All these controls share one Font built from entry 0.
 */
using System;
using System.Drawing;
using MileRex.DataAccess;
using MileRex.Data;

namespace MileRex.Language 
{
    public class InitFormIRFuse
    {
        FormMain fm;
        FormIRFuse fi;
        DataSql ds;

        public InitFormIRFuse(FormIRFuse fi)
        {
            this.fi = fi;
            // fi.fm must already be set, since ds is taken from it.
            this.fm = fi.fm;
            this.ds = fm.ds;
        }
        public void setForm()
        {
            try
            {
                DataLanguage dl = new DataLanguage();

                ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormIRFuse");

                // Only entry 0's font and size are used, so the font fields of entries 1 to 9 have
                // no effect here.
                Font fd = new Font(dl.language[0].font, dl.language[0].size);

                //外融合模块 界面语言
                fi.label_IRName.Font = fd;
                // Entries 0 and 1 label both the IR/CCD name labels and the IR/CCD radio buttons
                // below, so both pairs always show the same text.
                fi.label_IRName.Text = dl.language[0].text;
                fi.label_CCDName.Font = fd;
                fi.label_CCDName.Text = dl.language[1].text;
                fi.button_cancel.Font = fd;
                fi.button_cancel.Text = dl.language[2].text;
                fi.button_save.Font = fd;
                fi.button_save.Text = dl.language[3].text;
                fi.groupBox_FuseObject.Font = fd;
                fi.groupBox_FuseObject.Text = dl.language[4].text;
                fi.radioButton_fullMerge.Font = fd;
                fi.radioButton_fullMerge.Text = dl.language[5].text;
                fi.radioButton_areaMerge.Font = fd;
                fi.radioButton_areaMerge.Text = dl.language[6].text;
                fi.Font = fd;
                fi.Text = dl.language[7].text;
                fi.label_mergeType.Font = fd;
                fi.label_mergeType.Text = dl.language[8].text;
                fi.label_relating.Font = fd;
                fi.label_relating.Text = dl.language[9].text;
                fi.radioButton_IR.Font = fd;
                fi.radioButton_IR.Text = dl.language[0].text;
                fi.radioButton_CCD.Font = fd;
                fi.radioButton_CCD.Text = dl.language[1].text;


            }
            catch (Exception e)
            {
                // Any failure, such as fewer than ten entries, is shown through showErrControl,
                // and any controls not yet reached keep their previous text.
                fm.proFunction.showErrControl(e);
            }
        }

    }
}
