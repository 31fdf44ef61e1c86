/*
 * Edits a template's page settings in a dialog. The constructor copies fm from the template, loads
 * the template's page parameters into the embedded page-set control, then applies language text.
 * Save stores the control's result back into the template and, for a non-negative page type, sets
 * the paper size and closes. Cancel closes with no changes.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using MileRex.Report.UserControls;

namespace MileRex.Report
{
    public partial class FormTemplatePageSet_L1062 : Form
    {
        UserC_TempLate UC_template;
        FormMain fm;

        public FormTemplatePageSet_L1062(UserC_TempLate UC_template)
        {
            InitializeComponent();

            this.UC_template = UC_template;

            // This order matters: initFunctionObject and the language call both use fm, which
            // dataAssign copies from the template.
            initDataObject();
            initFunctionObject();

            this.fm.languageFun.setControlLanguage(this);
        }

        #region Form init
        public void initDataObject()
        {
            dataAssign();
        }

        public void dataAssign()
        {
            fm = this.UC_template.fm;
        }

        public void initFunctionObject()
        {
            this.userC_PageSet.initData(fm,this.UC_template.dataTemplate.pageParameter);
            this.userC_PageSet.FPageSet = this;

            initEvent();
        }

        public void initEvent()
        {

        }

        private void button_save_L0405_Click(object sender, EventArgs e)
        {
            this.UC_template.dataTemplate.pageParameter = this.userC_PageSet.Apply();
            this.UC_template.dataTemplate.PageTypeReport = this.UC_template.dataTemplate.pageParameter.pageType;
            // A negative page type keeps the dialog open, but the template already holds the new
            // parameters from the lines above.
            if ((int)this.UC_template.dataTemplate.pageParameter.pageType < 0)
            { 
                return;
            }
            fm.aFunction.initPrintDocumnetPaperSize(this.UC_template.dataTemplate.pageParameter, this.UC_template);
            this.Close();
        }

        private void button_cancel_L0406_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        protected override void CreateHandle()
        {
            if (!IsHandleCreated)
            {
                // Any exception from base.CreateHandle is swallowed. If no handle exists
                // afterwards, RecreateHandle is called.
                try { base.CreateHandle(); }
                catch { }
                finally
                {
                    if (!IsHandleCreated) { RecreateHandle(); }
                }
            }
        }
    }
}
