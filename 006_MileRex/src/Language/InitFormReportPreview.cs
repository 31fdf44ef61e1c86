/*
 * Localizes the four context-menu items of FormReportPreview from entries 0 to 3 of the table of
 * the same name. The loaded table stays in the public dl field after setForm returns.
 */
using System;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Language
{
    /// <summary>
    /// 扩展语言加载类，旨在加载分立类的语言信息
    /// </summary>
    public class InitFormReportPreview
    {
        private FormMain fm;
        private FormReportPreview fReport;
        private DataSql ds;
        public DataLanguage dl;
        public InitFormReportPreview( FormReportPreview fReport)
        {
            this.fReport = fReport;
            this.fm = fReport.fm;
            this.ds = fReport.fm.ds;
        }
        public void setForm()
        {
            // Here the table load is inside the try, so a failing loadLanguage is also reported
            // through showErrControl instead of propagating.
            try
            {
                dl = new DataLanguage();
                ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormReportPreview");

                //右键菜单
                fReport.ToolStripMenuItem_newPage.Font = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                fReport.ToolStripMenuItem_newPage.Text = dl.language[0].text;

                fReport.ToolStripMenuItem_insertPageBefore.Font = new System.Drawing.Font(dl.language[1].font, dl.language[1].size);
                fReport.ToolStripMenuItem_insertPageBefore.Text = dl.language[1].text;

                fReport.ToolStripMenuItem_insertPageAfter.Font = new System.Drawing.Font(dl.language[2].font, dl.language[2].size);
                fReport.ToolStripMenuItem_insertPageAfter.Text = dl.language[2].text;

                fReport.ToolStripMenuItem_deletePage.Font = new System.Drawing.Font(dl.language[3].font, dl.language[3].size);
                fReport.ToolStripMenuItem_deletePage.Text = dl.language[3].text;
              
            }
            catch (Exception Ex)
            {
                fm.proFunction.showErrControl(Ex);
            }
             
        }
    }
}
