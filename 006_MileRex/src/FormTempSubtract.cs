/*
 * Hosts an image-subtraction control above the OK/Cancel panel. The constructor builds the
 * control, docks it at the top and grows the form by the panel's height. Language text is set
 * after that, once the control is already in the form. OK passes the work to the control's Apply
 * unless the edition check returns true; the dialog stays open either way, and Cancel closes it.
 */
using System;
using System.Windows.Forms;
using MileRex.Business;

namespace MileRex {
    public partial class FormTempSubtract : Form {

        public FormMain fm;
        public UserControls.UserC_Image_TempSubtract UC_Image_TempSubtract;
        public FormTempSubtract(FormMain fm) {            
            InitializeComponent();
            this.fm = fm;
            this.initDataObject();
            fm.languageFun.setControlLanguage(this);
        }
        public void initDataObject() {
            // The control gets this form as its constructor argument.
            UC_Image_TempSubtract = new UserControls.UserC_Image_TempSubtract(this);

            initEvent();
        }
        public void dataAssign() {

        }
        public void initFunctionObject() {
            // Each call to initEvent runs initForm again, which adds the control and grows the
            // height once more.
            initEvent();
        }
        public void initEvent() {
            initForm();
        }
 
        /// <summary>
        /// 初始化系统设置页面
        /// </summary>
        private void initForm() {
            try {
                this.Controls.Add(UC_Image_TempSubtract);
                UC_Image_TempSubtract.Dock = DockStyle.Top;

                // Adds the bottom panel's height, 35 at design time, so the panel does not take
                // space from the image control.
                this.Height += panel_bottomn.Height;

            } catch (Exception ex) {
                // Failures are logged and shown, and the form opens without the image control.
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }

        private void FormTempSubtract_Load(object sender, EventArgs e) {
        }

        private void button_cancel_L0406_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void button_ok_L0405_Click(object sender, EventArgs e) {
            // A true result stops here, so Apply is not called.
            if (fm.setEdition.IsTest("TempSubtract", true)) {
                return;
            }

            UC_Image_TempSubtract.Apply();
        }

        /// <summary>
        /// Exceptions from the base call are swallowed; if no handle exists afterwards,
        /// RecreateHandle is tried.
        /// </summary>
        protected override void CreateHandle() {
            if (!this.IsHandleCreated) {
                try {
                    try {
                        base.CreateHandle();
                    } catch {
                    }
                } finally {
                    if (!this.IsHandleCreated) {
                        this.RecreateHandle();
                    }
                }
            }
        }

    }
}
