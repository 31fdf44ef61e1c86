/*
 * Shows a small dialog for picking one FormAnalysis from the list held by the given rich text
 * box's report page, and returns it when the dialog closes with OK. The constructor runs the steps
 * in a fixed order: it takes the main form reference from the text box, creates the file viewer
 * child, sizes the window around that viewer, loads the list into the viewer, then positions and
 * translates the window. The OK button stays disabled unless the viewer reports a current item
 * after loading, and getFormAnalysis reads the viewer's selection afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.UserControls;
using MileRex.Business;

namespace MileRex
{
    public partial class FormAnalysisList_L0939 : Form
    {
        FormMain fm;
        UserC_ViewFile UC_ViewFile_IR;
        MileRex.Report.Component.ExRichTextBox textBox;

        public FormAnalysisList_L0939(MileRex.Report.Component.ExRichTextBox textBox)
        {
            InitializeComponent();
            this.textBox = textBox;
            // initDataObject must run first, because every later step uses fm and the viewer
            // created there.
            initDataObject();
            initFunctionObject();
        }
        /// <summary>
        /// 公共方法
        /// </summary>
        public void initDataObject()
        {
            this.fm = textBox.fm;
            // The viewer is created in code rather than in the designer, and setting Parent adds
            // it to this form's controls.
            UC_ViewFile_IR = new UserC_ViewFile();
            UC_ViewFile_IR.Parent = this;
            UC_ViewFile_IR.fm = fm;
            dataAssign();
        }

        public void dataAssign()
        {

        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {
            initContainor();
            initForm();
            fm.aFunction.getAbsolutenessPoint(this.textBox.Parent, this, fm);
            fm.languageFun.setControlLanguage(this);
        }

        public void initContainor()
        {
            // Border sizes are added because Width and Height include the frame. For example, a
            // viewer 280×340 gives a client width of 12+280+10 = 302 and a height of 9+340+3 =
            // 352, plus the 35-pixel bottom panel.
            System.Drawing.Size formBorderSize = fm.aFunction.getFormBorderData(this);
            int formWidth = 12;
            int formHeight = 9;
            UC_ViewFile_IR.Location = new System.Drawing.Point(formWidth, formHeight);
            formWidth += UC_ViewFile_IR.Width + 10;
            formHeight += UC_ViewFile_IR.Height + 3;
            this.Width = formWidth + formBorderSize.Width;
            this.Height = formHeight + panel_bottomn.Height + formBorderSize.Height;
        }

        /// <summary>
        /// 初始化加载文件
        /// </summary>
        public void initForm()
        {
            List<FormAnalysis> list_fAnalysis = textBox.reportPanel.dataTemplatePage.manageObjList.list_fAnalysis;
            try
            {
                UC_ViewFile_IR.list_fAnalysis = list_fAnalysis;
                // Assigning the list lets the viewer choose a current item. If it chose none, for
                // example because the list is empty, OK stays disabled.
                if (UC_ViewFile_IR.fAnalysis_current != null)
                {
                    this.button_ok_L0405.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown, and the dialog stays open with OK
                // disabled.
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }

        #region  control event
        private void button_ok_L0405_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel. The button applies that before
            // raising Click, so this assignment is what makes the dialog return OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_cancel_L0406_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 返回设置的fAnalysis
        /// </summary>
        /// <returns></returns>
        public FormAnalysis getFormAnalysis()
        {
            // Returns null for an empty list. Otherwise it returns the viewer's current item,
            // which may itself be null.
            if (UC_ViewFile_IR.list_fAnalysis.Count == 0)
            {
                return null;
            }
            return this.UC_ViewFile_IR.fAnalysis_current;
        }
    }
}
