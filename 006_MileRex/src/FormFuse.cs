/*
 * Lets the user pick one open infrared analysis window and one visible-light window, then fuses
 * them through the main form's professional functions. initForm fills both drop-down lists from
 * the main form's window lists and enables OK only when both lists have a selection. The OK
 * handler unwraps the chosen forms from their WindowItem entries, runs the fusion, logs and shows
 * any exception, and closes the dialog in every case.
 */
using System;
using System.Windows.Forms;
using MileRex.Business;

namespace MileRex
{
    /// <summary>
    /// 图像融合：选一个已打开的红外窗口和一个可见光窗口，把红外图像融合到可见光图像中
    /// (ProfessionalFunction.operateFuseChannel).
    /// </summary>
    public partial class FormFuse : Form
    {
        public FormMain fm;

        public FormFuse(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            initForm();
            fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// 列出打开的红外和可见光窗口，当前窗口预先选中
        /// </summary>
        private void initForm()
        {
            // Each window is wrapped so the list shows its title while keeping a reference to the
            // form itself.
            foreach (FormAnalysis fAnalysis in fm.dfm.manageObjList.list_fAnalysis)
            {
                comboBox_IR.Items.Add(new WindowItem(fAnalysis, fAnalysis.Text));
                if (fAnalysis == fm.dfm.curObject.fAnalysis)
                    comboBox_IR.SelectedIndex = comboBox_IR.Items.Count - 1;
            }
            foreach (FormVisualImage fVisualImage in fm.dfm.manageObjList.list_fVisualImage)
            {
                comboBox_CCD.Items.Add(new WindowItem(fVisualImage, fVisualImage.Text));
                if (fVisualImage == fm.dfm.curObject.fVisualImage)
                    comboBox_CCD.SelectedIndex = comboBox_CCD.Items.Count - 1;
            }
            // When no listed window is the current one, the first entry is chosen; an empty list
            // keeps SelectedIndex at -1, which leaves OK disabled.
            if (comboBox_IR.SelectedIndex < 0 && comboBox_IR.Items.Count > 0)
                comboBox_IR.SelectedIndex = 0;
            if (comboBox_CCD.SelectedIndex < 0 && comboBox_CCD.Items.Count > 0)
                comboBox_CCD.SelectedIndex = 0;
            button_ok_L0405.Enabled = comboBox_IR.SelectedIndex >= 0 && comboBox_CCD.SelectedIndex >= 0;
        }

        private void button_ok_L0405_Click(object sender, EventArgs e)
        {
            // OK is enabled only when both lists had a selection, so both casts find an item.
            FormAnalysis fAnalysis = ((WindowItem)comboBox_IR.SelectedItem).form as FormAnalysis;
            FormVisualImage fVisualImage = ((WindowItem)comboBox_CCD.SelectedItem).form as FormVisualImage;
            try
            {
                fm.proFunction.operateFuseChannel(fVisualImage, fAnalysis);
            }
            catch (Exception ex)
            {
                // A failure is logged and shown, but the dialog still closes below.
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
            this.Close();
        }

        private void button_cancel_L0406_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 下拉框中的一个窗口，显示其标题
        /// </summary>
        private class WindowItem
        {
            public readonly Form form;
            private readonly string text;

            public WindowItem(Form form, string text)
            {
                this.form = form;
                this.text = text;
            }

            public override string ToString()
            {
                return text;
            }
        }
    }
}
