/*
 * Shows message boxes in the current system language: each method looks up both the message and
 * the caption by key through DataSql.MessageLanguage and shows an OK box with a warning icon.
 */
using System.Windows.Forms;
using MileRex.DataAccess;
using MileRex.Data;
using MileRex;

namespace MileRex.Language
{
    /// <summary>
    /// 多语言化弹出框
    /// </summary>
    public class InitMessageBox
    {
        FormMain fm;
        DataSql ds;

        /// <summary>
        /// This is a lookup key for the caption, not the text that is displayed.
        /// </summary>
        string warning = "warning";     //警告
        

        public InitMessageBox(FormMain fm) 
        {
            this.fm = fm;
            ds = fm.ds;
        } 

        public void inputError() 
        {
            MessageBox.Show(ds.MessageLanguage("inputError", fm.dfm.systemLanguage),
                ds.MessageLanguage(warning, fm.dfm.systemLanguage),
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }

    }
}
