/*
 * Applies the localized caption and font to the save-as dialog. The constructor takes the main
 * form and its DataSql from the dialog, and setForm loads the "FormCCDSaveAs" language rows and
 * uses row 0 for both the font and the window text.
 */
using System;
using System.Drawing;
using MileRex.DataAccess;
using MileRex.Data;

namespace MileRex.Language
{
    /// <summary>
    /// 初始化FormCCDSaveAs窗体语言
    /// </summary>
    class InitFormCCDSaveAs
    {
        private FormMain fm;
        private DataSql ds;
        private DataLanguage dl;
        private FormCCDSaveAs fObj;

        /// <summary>
        /// 构造函数,主要得到FormCCDSaveAs窗口对象
        /// </summary>
        /// <param name="fObj"></param>
        public InitFormCCDSaveAs(FormCCDSaveAs fObj) 
        {
            this.fObj = fObj;
            this.fm = fObj.fm;
            ds = fm.ds;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void setForm()
        {
            try
            {
                dl = new DataLanguage();
                ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormCCDSaveAs");
                // Row 0 supplies the font name and size; any failure in loading or reading the
                // rows is passed to showErrControl.
                Font ft = new Font(dl.language[0].font, dl.language[0].size);

                fObj.Font = ft;
                fObj.Text = dl.language[0].text;
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
