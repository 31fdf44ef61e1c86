/*
 * Applies localized fonts and captions to the IR cut window. setForm loads the FormIRCut language
 * section and gives each control the font, size and text of the entry at a fixed position.
 */
using System;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Language
{
    public class InitFormIRCut
    {
        private FormMain fm;
        private DataSql ds;
        private FormIRCut fIRCut;
        /// <summary>
        /// fIRCut.fm must be set before this runs, since fm and ds are read from it at once.
        /// </summary>
        public InitFormIRCut(FormIRCut fIRCut)
        {
            this.fIRCut = fIRCut;
            fm = fIRCut.fm;
            ds = fm.ds;
        }
        public void setForm()
        {
            DataLanguage root = new DataLanguage();
            // A load failure is outside the try and reaches the caller. The section needs at least
            // 10 entries, from 0 for the window title through 9 for button_saveAS.
            ds.loadLanguage(root, fm.dfm.systemLanguage, "FormIRCut");
            try
            {
                fIRCut.Font = new Font(root.language[0].font, root.language[0].size);
                fIRCut.Text = root.language[0].text;
                fIRCut.groupBox_IrCutSet.Font = new Font(root.language[1].font, root.language[1].size);
                fIRCut.groupBox_IrCutSet.Text = root.language[1].text;
                fIRCut.label_Ir_A.Font = new Font(root.language[2].font, root.language[2].size);
                fIRCut.label_Ir_A.Text = root.language[2].text;
                fIRCut.label_Ir_B.Font = new Font(root.language[3].font, root.language[3].size);
                fIRCut.label_Ir_B.Text = root.language[3].text;
                fIRCut.label_mode.Font = new Font(root.language[4].font, root.language[4].size);
                fIRCut.label_mode.Text = root.language[4].text;
                fIRCut.button_save.Font = new Font(root.language[5].font, root.language[5].size);
                fIRCut.button_save.Text = root.language[5].text;
                fIRCut.button_cancle.Font = new Font(root.language[6].font, root.language[6].size);
                fIRCut.button_cancle.Text = root.language[6].text;
                fIRCut.button_apply.Font = new Font(root.language[7].font, root.language[7].size);
                fIRCut.button_apply.Text = root.language[7].text;
                fIRCut.label_filePath.Font = new Font(root.language[8].font, root.language[8].size);
                fIRCut.label_filePath.Text = root.language[8].text;
                fIRCut.button_saveAS.Font = new Font(root.language[9].font, root.language[9].size);
                fIRCut.button_saveAS.Text = root.language[9].text;
    
            }
            catch (Exception e)
            {
                // A missing entry or an invalid size stops the assignments at that control.
                // Earlier controls keep their new values, and the error is only reported.
                fm.proFunction.showErrControl(e);
            }
        }
    }
}
