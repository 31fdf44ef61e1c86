/*
 * Shows a fixed tool window holding the image-information panel for the infrared sub-window of an
 * analysis form. The constructor builds the controls, takes the main form and the sub-window from
 * the given analysis form, then sizes the window around the panel. Each init method calls the
 * next, and the order matters because the sizing step uses the main form set in the data step.
 */
using System.Drawing;
using System.Windows.Forms;
using MileRex.Data.DataChannelSubItem;
using MileRex.UserControls.IrImageEdit;

namespace MileRex
{
    public class FormIRInformation : Form
    {
        private System.ComponentModel.IContainer components = null;

        UserC_ImageInformationSet userC_ImageInformationSet;

        FormMain fm;

        FormAnalysis fAnalysis;

        DataImageInfomation tempInformation;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.userC_ImageInformationSet = new MileRex.UserControls.IrImageEdit.UserC_ImageInformationSet();
            SuspendLayout();
            // 
            // userC_ImageInformationSet
            // 
            this.userC_ImageInformationSet.Location = new System.Drawing.Point(-2, 2);
            this.userC_ImageInformationSet.Name = "userC_ImageInformationSet";
            this.userC_ImageInformationSet.Size = new System.Drawing.Size(500, 453);
            this.userC_ImageInformationSet.TabIndex = 0;
            this.userC_ImageInformationSet.UC_IR_subwin = null;
            // 
            // FormIRInformation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(499, 469);
            this.Controls.Add(this.userC_ImageInformationSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIRInformation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormIRInformation";
            this.ResumeLayout(false);
        }

        public FormIRInformation(FormAnalysis fAnalysis)
        {
            InitializeComponent();
            // fAnalysis has to be stored before initDataObject, which reads fm and UC_C_subwin
            // through it.
            this.fAnalysis = fAnalysis;
            initDataObject();
            initFunctionObject();
        }

        #region init

        public void initDataObject()
        {
            fm = fAnalysis.fm;
            userC_ImageInformationSet.UC_IR_subwin= fAnalysis.UC_C_subwin.UC_IR_subwin;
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
            initControlState();
        }

        public void initControlState()
        {
            // The border size is added to the panel's designer size (500x453), so the client area
            // fits the panel exactly; Fill docking then keeps the panel filling the window.
            System.Drawing.Size s = fm.aFunction.getFormBorderData(this);

            int width = userC_ImageInformationSet.Width + s.Width;
            int height = userC_ImageInformationSet.Height + s.Height;

            userC_ImageInformationSet.Dock = DockStyle.Fill;
            this.Size = new Size(width, height);
        }

        /// <summary>
        /// Any exception from the base call is swallowed; if no handle exists afterwards,
        /// RecreateHandle is tried once.
        /// </summary>
        protected override void CreateHandle()
        {
            if (!this.IsHandleCreated)
            {
                try
                {
                    try { base.CreateHandle(); }
                    catch { }
                }
                finally { if (!this.IsHandleCreated) { this.RecreateHandle(); } }
            }
        }

        #endregion
    }
}
