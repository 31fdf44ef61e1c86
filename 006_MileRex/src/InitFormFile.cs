/*
 * Applies localized fonts and captions to the file window and to the batch report control. Each
 * method loads a named section of language entries through DataSql.loadLanguage. It then gives
 * each control the font family, size and text of one entry chosen by fixed position, so the entry
 * order in that section must match the order used here. Any exception while assigning, such as a
 * missing entry, is caught and passed to showErrControl, and controls assigned before the failure
 * keep their new values.
 */
using System;
using MileRex.Data;
using System.Windows.Forms;
using MileRex.CustomerControls;
using MileRex.Language;
using MileRex.DataAccess;
using System.Drawing;

namespace MileRex
{
    /// <summary>
    /// Created per FormFile; it keeps that window's FormMain and DataSql so that later calls need
    /// only the target controls.
    /// </summary>
    public class InitFormFile
    {
        /// <summary>
        /// Filled in from ff by the constructor: fm supplies systemLanguage and the error reporter,
        /// and ds supplies the language loader.
        /// </summary>
        private FormMain fm;
        private FormFile ff;
        private DataSql ds;
        /// <summary>
        /// ff.fm must already be set, because both kept references are read from it here; a null
        /// ff.fm throws during construction.
        /// </summary>
        public InitFormFile(FormFile ff)
        {
            this.ff = ff;
            fm = ff.fm;
            ds = ff.fm.ds;
        }
        public void setForm()
        {
            // A fresh DataLanguage is filled on every call, so after systemLanguage changes,
            // calling again reapplies every caption from the new section.
            DataLanguage root = new DataLanguage();
            // This load sits outside the try block, so a failure here reaches the caller instead
            // of showErrControl.
            ds.loadLanguage(root, fm.dfm.systemLanguage, "FormFile");
            try
            {
                // Entries 0 to 8 go to the toolbar and are set without a null check. Each entry
                // gives a font name, a size and a caption, and new Font(name, size) reads the size
                // in points.
                ff.tSBtn_shortCut_file_largeIcon.Font = new Font(root.language[0].font, root.language[0].size);
                ff.tSBtn_shortCut_file_largeIcon.Text = root.language[0].text;
                ff.tSBtn_shortCut_file_list.Font = new Font(root.language[1].font, root.language[1].size);
                ff.tSBtn_shortCut_file_list.Text = root.language[1].text;
                ff.tSBtn_shortCut_file_title.Font = new Font(root.language[2].font, root.language[2].size);
                ff.tSBtn_shortCut_file_title.Text = root.language[2].text;
                ff.tSBtn_shortCut_file_details.Font = new Font(root.language[3].font, root.language[3].size);
                ff.tSBtn_shortCut_file_details.Text = root.language[3].text;
                ff.toolStrip_shortCut_file.Font = new Font(root.language[4].font, root.language[4].size);
                ff.toolStrip_shortCut_file.Text = root.language[4].text;

                // largeIcon2 is a separate button from largeIcon and takes entry 8, which closes
                // the toolbar range.
                ff.tSBtn_shortCut_file_fileJoin.Font = new Font(root.language[5].font, root.language[5].size);
                ff.tSBtn_shortCut_file_fileJoin.Text = root.language[5].text;
                ff.tSBtn_shortCut_file_fileCut.Font = new Font(root.language[6].font, root.language[6].size);
                ff.tSBtn_shortCut_file_fileCut.Text = root.language[6].text;
                ff.tSBtn_shortCut_file_close.Font = new Font(root.language[7].font, root.language[7].size);
                ff.tSBtn_shortCut_file_close.Text = root.language[7].text;
                ff.tSBtn_shortCut_file_largeIcon2.Font = new Font(root.language[8].font, root.language[8].size);
                ff.tSBtn_shortCut_file_largeIcon2.Text = root.language[8].text;

                // The cut control may be null; in that case entries 9 to 19 are skipped but keep
                // their positions, so later indexes do not shift.
                if (ff.UC_cut_file != null)
                {
                    ff.UC_cut_file.button_op_fileCut_cancel.Font = new Font(root.language[9].font, root.language[9].size);
                    ff.UC_cut_file.button_op_fileCut_cancel.Text = root.language[9].text;
                    ff.UC_cut_file.groupBox_op_fileCut.Font = new Font(root.language[10].font, root.language[10].size);
                    ff.UC_cut_file.groupBox_op_fileCut.Text = root.language[10].text;

                    ff.UC_cut_file.radioBtn_file_clear.Font = new Font(root.language[11].font, root.language[11].size);
                    ff.UC_cut_file.radioBtn_file_clear.Text = root.language[11].text;
                    ff.UC_cut_file.radioBtn_file_saveReverse.Font = new Font(root.language[12].font, root.language[12].size);
                    ff.UC_cut_file.radioBtn_file_saveReverse.Text = root.language[12].text;
                    ff.UC_cut_file.radioBtn_file_saveAll.Font = new Font(root.language[13].font, root.language[13].size);
                    ff.UC_cut_file.radioBtn_file_saveAll.Text = root.language[13].text;

                    ff.UC_cut_file.button_op_fileCut_browse.Font = new Font(root.language[14].font, root.language[14].size);
                    ff.UC_cut_file.button_op_fileCut_browse.Text = root.language[14].text;
                    ff.UC_cut_file.label_op_fileCut_pathSave.Font = new Font(root.language[15].font, root.language[15].size);
                    ff.UC_cut_file.label_op_fileCut_pathSave.Text = root.language[15].text;

                    ff.UC_cut_file.label_op_fileCut_indexTo.Font = new Font(root.language[16].font, root.language[16].size);
                    ff.UC_cut_file.label_op_fileCut_indexTo.Text = root.language[16].text;
                    ff.UC_cut_file.label_op_fileCut_saveTo.Font = new Font(root.language[17].font, root.language[17].size);
                    ff.UC_cut_file.label_op_fileCut_saveTo.Text = root.language[17].text;
                    ff.UC_cut_file.label_op_fileCut_indexFrom.Font = new Font(root.language[18].font, root.language[18].size);
                    ff.UC_cut_file.label_op_fileCut_indexFrom.Text = root.language[18].text;

                    ff.UC_cut_file.button_op_fileCut_save.Font = new Font(root.language[19].font, root.language[19].size);
                    ff.UC_cut_file.button_op_fileCut_save.Text = root.language[19].text;
                }

                // The join control follows the same rule: entries 20 to 26 stay reserved whether
                // or not it exists.
                if (ff.UC_join_file != null)
                {
                    ff.UC_join_file.label_op_fileJoin_savePath.Font = new Font(root.language[20].font, root.language[20].size);
                    ff.UC_join_file.label_op_fileJoin_savePath.Text = root.language[20].text;
                    ff.UC_join_file.groupBox_op.Font = new Font(root.language[21].font, root.language[21].size);
                    ff.UC_join_file.groupBox_op.Text = root.language[21].text;
                    ff.UC_join_file.button_op_fileJoin_fileDelete.Font = new Font(root.language[22].font, root.language[22].size);
                    ff.UC_join_file.button_op_fileJoin_fileDelete.Text = root.language[22].text;
                    ff.UC_join_file.button_op_fileJoin_fileAdd.Font = new Font(root.language[23].font, root.language[23].size);
                    ff.UC_join_file.button_op_fileJoin_fileAdd.Text = root.language[23].text;
                    ff.UC_join_file.button_op_fileJoin_save.Font = new Font(root.language[24].font, root.language[24].size);
                    ff.UC_join_file.button_op_fileJoin_save.Text = root.language[24].text;
                    ff.UC_join_file.button_op_fileJoin_browse.Font = new Font(root.language[25].font, root.language[25].size);
                    ff.UC_join_file.button_op_fileJoin_browse.Text = root.language[25].text;
                    ff.UC_join_file.button_op_fileJoin_cancel.Font = new Font(root.language[26].font, root.language[26].size);
                    ff.UC_join_file.button_op_fileJoin_cancel.Text = root.language[26].text;
                    
                }
                // The window title always comes from entry 27, so the section needs at least 28
                // entries even when both optional controls are absent. With fewer entries an
                // exception is thrown and caught below.
                ff.Font = new Font(root.language[27].font, root.language[27].size);
                ff.Text = root.language[27].text;
            }
            catch (Exception e)
            {
                // Errors are reported, not rethrown, so setForm returns normally even when only
                // part of the form was localized.
                fm.proFunction.showErrControl(e);
            }
        }

        /// <summary>
        /// Localizes the batch report control passed in, using the UserC_Report_File section. A
        /// null control fails at its first member access inside the try, and that error also goes
        /// to showErrControl.
        /// </summary>
        public void setBatchReport(UserC_Report_File UC_BatchReport)
        {
            DataLanguage root = new DataLanguage();
            ds.loadLanguage(root, fm.dfm.systemLanguage, "UserC_Report_File");
            try
            {
                // Entries are read by the same fixed-position rule, from 0 up to 11.
                UC_BatchReport.radioButton_morePage.Font = new Font(root.language[0].font, root.language[0].size);
                UC_BatchReport.radioButton_morePage.Text = root.language[0].text;
                UC_BatchReport.radioButton_moreTemplate.Font = new Font(root.language[1].font, root.language[1].size);
                UC_BatchReport.radioButton_moreTemplate.Text = root.language[1].text;
                UC_BatchReport.label_tempLate.Font = new Font(root.language[2].font, root.language[2].size);
                UC_BatchReport.label_tempLate.Text = root.language[2].text;
                UC_BatchReport.groupBox_IRNameList.Font = new Font(root.language[3].font, root.language[3].size);
                UC_BatchReport.groupBox_IRNameList.Text = root.language[3].text;
                UC_BatchReport.label_reportPath.Font = new Font(root.language[4].font, root.language[4].size);
                UC_BatchReport.label_reportPath.Text = root.language[4].text;
                UC_BatchReport.button_saveReport.Font = new Font(root.language[5].font, root.language[5].size);
                UC_BatchReport.button_saveReport.Text = root.language[5].text;
                UC_BatchReport.button_delete.Font = new Font(root.language[6].font, root.language[6].size);
                UC_BatchReport.button_delete.Text = root.language[6].text;
                UC_BatchReport.button_saveReportPath.Font = new Font(root.language[7].font, root.language[7].size);
                UC_BatchReport.button_saveReportPath.Text = root.language[7].text;
                // button_seleIRT reuses entry 7, so it gets the same font and caption as
                // button_saveReportPath, and entry 8 goes to button_addSat.
                UC_BatchReport.button_seleIRT.Font = new Font(root.language[7].font, root.language[7].size);
                UC_BatchReport.button_seleIRT.Text = root.language[7].text;
                UC_BatchReport.button_addSat.Font = new Font(root.language[8].font, root.language[8].size);
                UC_BatchReport.button_addSat.Text = root.language[8].text;
                UC_BatchReport.groupBox_bathOpenType.Font = new Font(root.language[9].font, root.language[9].size);
                UC_BatchReport.groupBox_bathOpenType.Text = root.language[9].text;
                UC_BatchReport.groupBox_showType.Font = new Font(root.language[10].font, root.language[10].size);
                UC_BatchReport.groupBox_showType.Text = root.language[10].text;
                
                
                // Entry 11 is applied to the owning FormFile, not to UC_BatchReport, so calling
                // this replaces the window title and font that setForm set.
                ff.Font = new Font(root.language[11].font, root.language[11].size);
                ff.Text = root.language[11].text;
                
            }
            catch (Exception e)
            {
                fm.proFunction.showErrControl(e);
            }
        }
    }
}
