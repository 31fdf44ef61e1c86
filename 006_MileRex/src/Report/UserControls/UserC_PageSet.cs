/*
 * Edits one ReportPageParameter: orientation, page size, header and footer. initData must be
 * called first; it stores the main form and the parameter and copies the values into the controls.
 * Apply writes the controls back into that same object, sets the print document's landscape flag
 * and returns it. The page-size handlers enable the owning dialog's save button only for a valid
 * size.
 */
using System;
using System.Windows.Forms;

namespace MileRex.Report.UserControls {
    public partial class UserC_PageSet : UserControl {

        /// <summary>
        /// Changed in place by Apply, so the caller's object changes too.
        /// </summary>
        public ReportPageParameter pageParameter;
        private FormMain fm;
        /// <summary>
        /// May be null; the combo handlers then do nothing.
        /// </summary>
        private FormTemplatePageSet_L1062 _fPageSet;

        public FormTemplatePageSet_L1062 FPageSet {
            get { return _fPageSet; }
            set { _fPageSet = value; }
        }

        public UserC_PageSet() {
            InitializeComponent();
        }

        public void initData(FormMain fm, ReportPageParameter pageParameter) {
            this.fm = fm;
            this.pageParameter = pageParameter;
            initDataObject();
        }
        public void initDataObject() {
            dataAssign();
        }
        public void dataAssign() {
            initFormData();
            initFunctionObject();
        }
        public void initFunctionObject() {
            initEvent();
        }
        public void initEvent() {
        }

        /// <summary>
        /// 将页面参数显示到界面
        /// </summary>
        public void initFormData() {
            // Any state other than Vertical shows as Horizontal.
            switch (pageParameter.pageState) {
                case PageState.Horizontal:
                    radioBtn_Report_Horizontal_L0226.Checked = true;
                    break;
                case PageState.Vertical:
                    radioBtn_Report_Vertical_L0225.Checked = true;
                    break;
                default:
                    radioBtn_Report_Horizontal_L0226.Checked = true;
                    break;
            }
            // The enum value is used as the list index: A3, A4, B4, B5 are 0 to 3. Other values
            // make the setter throw.
            comboBox_report_PageSize_L0223.SelectedIndex = (int)pageParameter.pageType;
            textBox_ReportHeaderTxt.Text = pageParameter.strPageHeader;
            textBox_Footer.Text = pageParameter.strPageFooter;
        }

        /// <summary>
        /// 将界面设置写回页面参数
        /// </summary>
        private void UpFormData() {
            // If neither button is checked, the orientation and landscape flag are left unchanged.
            if (radioBtn_Report_Horizontal_L0226.Checked) {
                pageParameter.pageState = PageState.Horizontal;
                fm.printDoc.DefaultPageSettings.Landscape = true;
            }
            if (radioBtn_Report_Vertical_L0225.Checked) {
                pageParameter.pageState = PageState.Vertical;
                fm.printDoc.DefaultPageSettings.Landscape = false;
            }
            // When typed text matches no item, SelectedIndex is -1 and that value is stored.
            pageParameter.pageType = (PageType)comboBox_report_PageSize_L0223.SelectedIndex;
            pageParameter.strPageHeader = textBox_ReportHeaderTxt.Text;
            pageParameter.strPageFooter = textBox_Footer.Text;
        }

        private void SaveFormSet() {
        }

        public ReportPageParameter Apply() {
            UpFormData();
            SaveFormSet();
            return pageParameter;
        }

        private void comboBox_report_PageSize_L0223_SelectedIndexChanged(object sender, EventArgs e) {
            if (FPageSet != null) {
                FPageSet.button_save_L0405.Enabled = comboBox_report_PageSize_L0223.SelectedIndex >= 0;
            }
        }

        private void comboBox_report_PageSize_L0223_TextChanged(object sender, EventArgs e) {
            if (FPageSet != null) {
                // The Simple style allows typing, so text must equal an item exactly, e.g. "A4
                // (21cm * 29.7cm)"; plain "A4" disables saving.
                FPageSet.button_save_L0405.Enabled = comboBox_report_PageSize_L0223.Items.Contains(comboBox_report_PageSize_L0223.Text);
            }
        }
    }
}
