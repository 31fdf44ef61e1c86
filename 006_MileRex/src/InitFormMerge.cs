using System;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex
{
    /// <summary>
    /// Texts of the merge window, from the "FormMerge" rows: 0 the title, 1 save, 2 quit (the
    /// view of a merged image), 3 the merge settings group, 4 layout, 5 file type, 6 OK,
    /// 7 cancel (the settings view).
    /// </summary>
    public class InitFormMerge
    {
        private FormMain fm;
        private DataSql ds;
        private FormMerge fMerge;
        private DataLanguage dl;

        public InitFormMerge(FormMerge fMerge)
        {
            this.fMerge = fMerge;
            fm = fMerge.fm;
            ds = fm.ds;
        }

        /// <summary>
        /// The view that shows a merged image with its save and quit buttons.
        /// </summary>
        public void setFormMerge()
        {
            if (!load())
            {
                return;
            }
            try
            {
                fMerge.toolStripButton_save.Text = dl.language[1].text;
                fMerge.toolStripButton_quit.Text = dl.language[2].text;
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
        }

        /// <summary>
        /// The view that sets up a new merge.
        /// </summary>
        public void setFormMergeNew()
        {
            if (!load())
            {
                return;
            }
            try
            {
                fMerge.groupBox_mergeSet.Text = dl.language[3].text;
                fMerge.label_mergeType.Text = dl.language[4].text;
                fMerge.label_machineType.Text = dl.language[5].text;
                fMerge.button_save.Text = dl.language[6].text;
                fMerge.button_cancle.Text = dl.language[7].text;
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
        }

        /// <summary>
        /// Loads the rows and sets the title and the window's font (row 0); false when the rows
        /// do not reach row 0.
        /// </summary>
        private bool load()
        {
            dl = new DataLanguage();
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormMerge");
            try
            {
                fMerge.Font = new Font(dl.language[0].font, dl.language[0].size);
                fMerge.Text = dl.language[0].text;
                return true;
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
                return false;
            }
        }
    }
}
