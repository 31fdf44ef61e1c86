/*
 * Builds a small tool window around a UserC_Record control for an analysis window. It takes
 * FormMain and the IR sub-window from the given FormAnalysis, creates the record control, lets it
 * reset its parent, then passes the sub-window's controlParent, this form and fm to
 * getAbsolutenessPoint. Any failure during setup is logged and shown in a message box instead of
 * being thrown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MileRex.Business;
using MileRex.UserControls.UserC_Channel;
using MileRex.UserControls.RealTimeRecord;

namespace MileRex
{
    public class FormRecordOption : Form
    {
        private System.ComponentModel.IContainer components;

        public FormMain fm;
        public FormAnalysis fAnalysis;
        public UserC_IR_SubWin UC_IR_subwin;
        public UserC_Record UC_record;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// StartPosition is Manual, so Windows Forms keeps a Location assigned in code instead of
        /// placing the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRecordOption
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(294, 234);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormRecordOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormRecord";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// fAnalysis is stored before initDataObject, which reads fm and the sub-window from it; if
        /// a step throws, the rest, including the filter deletItem call, is skipped.
        /// </summary>
        public FormRecordOption(FormAnalysis fAnalysis)
        {
            InitializeComponent();
            try
            {
                this.fAnalysis = fAnalysis;
                initDataObject();
                initFunctionObject();
                fm.languageFun.setControlLanguage(this);
                UC_record.UC_reocrd_filter.deletItem();
            }
            catch (Exception exc)
            {
                FileIOOperate.WriteLog(exc.ToString(), "");
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// Exceptions from base.CreateHandle are swallowed; a missing handle then triggers one
        /// RecreateHandle.
        /// </summary>
        protected override void CreateHandle()
        {
            if (!this.IsHandleCreated)
            {
                try
                {
                    try
                    {
                        base.CreateHandle();
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    if (!this.IsHandleCreated)
                    {
                        this.RecreateHandle();
                    }
                }
            }
        }

        public void initDataObject()
        {
            fm = fAnalysis.fm;
            UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            UC_record = new UserC_Record(this);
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
            UC_record.initRecordFun.resertParent();
            fm.aFunction.getAbsolutenessPoint(this.fAnalysis.UC_C_subwin.controlParent, this, this.fm);
        }
    }
}
