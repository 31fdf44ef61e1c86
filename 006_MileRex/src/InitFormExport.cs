/*
 * Applies localized captions and fonts to the export window. The constructor takes the FormExport
 * and reaches the main form and its DataSql through it. setForm loads the "FormExport" language
 * entries for the main form's current system language. It then copies each entry's font and text
 * onto one control, picked by fixed position in the loaded list. Because every call reloads the
 * entries, setForm can run again after the language setting changes. Any exception is passed to
 * the main form's error display instead of being thrown.
 */
#region USING_DIRECTIVES
using System;
using MileRex.DataAccess;
using MileRex.Data;
using System.Windows.Forms;

#endregion USING_DIRECTIVES

namespace MileRex
{
    /// <summary>
    /// 初始化导出窗口
    /// </summary>
    public class InitFormExport
    {
        #region  Coustom defined variables

        /// <summary>
        /// 前台Form对象
        /// </summary>
        private FormMain fm ;

        /// <summary>
        /// 导出Form对象
        /// </summary>
        private FormExport fe ;

        /// <summary>
        /// 数据库操作对象
        /// </summary>
        private DataSql ds;

        #endregion Coustom defined variables

        /// <summary>
        /// Reads fe.fm and fe.fm.ds once here, so the export form must already hold its main form
        /// and that form's DataSql; a later change to fe.fm is not seen by this object.
        /// </summary>
        public InitFormExport(FormExport fe)
        {
            this.fe = fe;
            this.fm = fe.fm;
            this.ds = fe.fm.ds;
        }


         //initialize form ,if language change ,then reload language
        public void setForm()  
        {
            try
            {
                DataLanguage dsflang = new DataLanguage();
                // Positions in the loaded list are fixed: 0 is the cancel button, 1 save, 2 apply,
                // and so on, so the order of the "FormExport" rows must match these indexes.
                ds.loadLanguage(dsflang, fm.dfm.systemLanguage, "FormExport");

                fe.button_cancle.Font = new System.Drawing.Font(dsflang.language[0].font, dsflang.language[0].size);
                fe.button_cancle.Text = dsflang.language[0].text;

                fe.button_save.Font = new System.Drawing.Font(dsflang.language[1].font, dsflang.language[1].size);
                fe.button_save.Text = dsflang.language[1].text;

                fe.button_apply.Font = new System.Drawing.Font(dsflang.language[2].font, dsflang.language[2].size);
                fe.button_apply.Text = dsflang.language[2].text;

                fe.groupBox_areaExport.Font = new System.Drawing.Font(dsflang.language[3].font, dsflang.language[3].size);
                fe.groupBox_areaExport.Text = dsflang.language[3].text;

                fe.button_saveTo.Font = new System.Drawing.Font(dsflang.language[4].font, dsflang.language[4].size);
                fe.button_saveTo.Text = dsflang.language[4].text;

                fe.label_saveTo.Font = new System.Drawing.Font(dsflang.language[5].font, dsflang.language[5].size);
                fe.label_saveTo.Text = dsflang.language[5].text;

                fe.checkBox_export.Font = new System.Drawing.Font(dsflang.language[6].font, dsflang.language[6].size);
                fe.checkBox_export.Text = dsflang.language[6].text;

                fe.groupBox1.Font = new System.Drawing.Font(dsflang.language[7].font, dsflang.language[7].size);
                fe.groupBox1.Text = dsflang.language[7].text;

                fe.label_maxTemp.Font = new System.Drawing.Font(dsflang.language[8].font, dsflang.language[8].size);
                fe.label_maxTemp.Text = dsflang.language[8].text;

                fe.label_minTemp.Font = new System.Drawing.Font(dsflang.language[9].font, dsflang.language[9].size);
                fe.label_minTemp.Text = dsflang.language[9].text;

                fe.label_channelName.Font = new System.Drawing.Font(dsflang.language[10].font, dsflang.language[10].size);
                fe.label_channelName.Text = dsflang.language[10].text;

                fe.checkBox_SaveAD.Font = new System.Drawing.Font(dsflang.language[9].font, dsflang.language[9].size);
                fe.checkBox_SaveAD.Text = dsflang.language[11].text;
                  
                // The window's own font and caption reuse entry 3, the same entry given to the
                // export area group box.
                fe.Font =  new System.Drawing.Font(dsflang.language[3].font, dsflang.language[3].size);
                fe.Text = dsflang.language[3].text;
            }
            catch (Exception e)
            {
                // A failure at any step, such as an entry index past the end of the loaded list,
                // stops the remaining assignments; controls already updated keep their new
                // captions.
                fm.proFunction.showErrControl(e);
            }
           
        }

    }
    
}
