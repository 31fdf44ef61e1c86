/*
 * Hosts a UserC_SaveAsSelect control in a fixed-size form. The constructor builds the control for
 * the given main form and lets proFunction.initContainerState place it in this form, then applies
 * the system icon and the language texts.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using MileRex.DataAccess;
using MileRex.FrameWork;
using MileRex.Language;
using MileRex.CustomerControls;

namespace MileRex
{
    /// <summary>
    ///历史视图另存设置窗体
    /// </summary>
    public partial class FormCCDSaveAs : Form
	{
		public FormMain	fm;
        UserC_SaveAsSelect uc_SaveAsSelect;

		public FormCCDSaveAs(FormMain fm)
		{
			InitializeComponent();
			this.fm = fm;

            uc_SaveAsSelect = new UserC_SaveAsSelect(fm);
            this.fm.proFunction.initContainerState(uc_SaveAsSelect, this);

			fm.aFunction.setSystemICON(this);
			InitFormCCDSaveAs InitLanguage = new InitFormCCDSaveAs(this);
			InitLanguage.setForm();
		}
	}
}
