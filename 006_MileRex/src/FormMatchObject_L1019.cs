/*
 * Shows a fixed-size dialog that wraps a file-view control filled from the visual image list
 * returned by the main form's aFunction helper, and hands OK or Cancel back to the caller. The
 * constructor builds the designer controls and stores the report panel. It then takes the shared
 * main form from that panel, creates and fills the view, sizes and places the dialog, and finally
 * applies language text. The OK button is disabled when there is no list or the view ends up with
 * no items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Report.Component;
using MileRex.Report.Data;
using MileRex.UserControls;
using MileRex.DataAccess;
using MileRex.Report;


namespace MileRex
{
    public class FormMatchObject_L1019 : Form
    {
        public FormMain fm = null;
        public FormVisualImage fVisualImage;
        public MileRex.Report.Component.Com_ReportPanel com_reportPanel;

        public UserC_ViewFile UC_viewFile;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_bottomn;
        private System.Windows.Forms.Button button_cancel_L0406;
        private System.Windows.Forms.Button button_ok_L0405;
        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivide_line;

        public FormMatchObject_L1019(MileRex.Report.Component.Com_ReportPanel com_reportPanel)
        {
            // InitializeComponent must run first because initState later reads
            // panel_bottomn.Height. The report panel must be stored before initDataObject, which
            // reads fm from it.
            this.InitializeComponent();
            this.com_reportPanel = com_reportPanel;
            this.initDataObject();
            this.initFunctionObject();
            this.fm.languageFun.setControlLanguage(this);
        }

        /* 初始化数据对象、变量 */
        public void initDataObject()
        {
            this.fm = this.com_reportPanel.fm;
            this.UC_viewFile = new UserC_ViewFile();
            this.UC_viewFile.fm = this.fm;
            // Setting Parent adds the view to this form's Controls, so no explicit Controls.Add is
            // needed.
            this.UC_viewFile.Parent = this;
            this.UC_viewFile.label_File_L0636.Text = "可见光图片";

            this.dataAssign();
        }
        //数据赋值
        public void dataAssign()
        {

        }

        /* 初始化方法对象、变量 */
        public void initFunctionObject()
        {
            this.initEvent();
        }

        /* 事件绑定 */
        public void initEvent()
        {                 
            // initObject runs before initState, so the form is sized from the view as it stands
            // after initCCD.
            this.initObject();

            this.initState();
        }

        public void initState() {
            
            System.Drawing.Size b = this.fm.aFunction.getFormBorderData(this);
            
            // The form is the view size plus the border size, with the bottom panel added to the
            // height. For example, a 280x250 view, a 35-high panel and a 6x25 border give a
            // 286x310 form.
            this.Width = this.UC_viewFile.Width + b.Width;
            this.Height = this.UC_viewFile.Height + this.panel_bottomn.Height + b.Height;
            // StartPosition is Manual in the designer, so the form does not center itself. This
            // call receives the form and the current analysis sub-window's controlParent.
            this.fm.aFunction.getAbsolutenessPoint(this.fm.dfm.curObject.fAnalysis.UC_C_subwin.controlParent, this, this.fm);
        }
        public void initObject() {
            List<FormVisualImage> fVisualImageList = this.fm.aFunction.getfVisualImageList();
            // With a null list, OK is disabled and initCCD is skipped, which leaves the view
            // empty.
            if (fVisualImageList == null)
            {
                button_ok_L0405.Enabled = false;
                return;
            }
            this.UC_viewFile.initCCD(fVisualImageList);

            if (this.UC_viewFile.listView_files.Items.Count == 0)
            {
                button_ok_L0405.Enabled = false;
            }

        }

        private void button_ok_L0405_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult Cancel, and the button applies that
            // value before its Click handlers run. Setting OK here replaces it, so the caller sees
            // OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        protected override void CreateHandle()
        {
            // A failure inside base.CreateHandle is dropped. The finally block then calls
            // RecreateHandle whenever no handle exists yet.
            if (!this.IsHandleCreated)
            {
                try
                {
                    base.CreateHandle();
                }
                catch
                {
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

        private void button_cancel_L0406_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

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
            this.panel_bottomn = new System.Windows.Forms.Panel();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.button_ok_L0405 = new System.Windows.Forms.Button();
            this.com_LabelWithDivide_line = new MileRex.Component.Com_LabelWithDivider();
            this.panel_bottomn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_bottomn
            // 
            this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
            this.panel_bottomn.Controls.Add(this.button_ok_L0405);
            this.panel_bottomn.Controls.Add(this.com_LabelWithDivide_line);
            this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottomn.Location = new System.Drawing.Point(0, 294);
            this.panel_bottomn.Name = "panel_bottomn";
            this.panel_bottomn.Size = new System.Drawing.Size(292, 35);
            this.panel_bottomn.TabIndex = 15;
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_L0406.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_cancel_L0406.Location = new System.Drawing.Point(203, 5);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 25);
            this.button_cancel_L0406.TabIndex = 1;
            this.button_cancel_L0406.Text = "取 消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            this.button_cancel_L0406.Click += new System.EventHandler(this.button_cancel_L0406_Click);
            // 
            // button_ok_L0405
            // 
            this.button_ok_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok_L0405.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_ok_L0405.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ok_L0405.Location = new System.Drawing.Point(122, 5);
            this.button_ok_L0405.Name = "button_ok_L0405";
            this.button_ok_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_ok_L0405.TabIndex = 0;
            this.button_ok_L0405.Text = "确 定";
            this.button_ok_L0405.UseVisualStyleBackColor = true;
            this.button_ok_L0405.Click += new System.EventHandler(this.button_ok_L0405_Click);
            // 
            // com_LabelWithDivide_line
            // 
            this.com_LabelWithDivide_line.Dock = System.Windows.Forms.DockStyle.Top;
            this.com_LabelWithDivide_line.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.com_LabelWithDivide_line.Location = new System.Drawing.Point(0, 0);
            this.com_LabelWithDivide_line.Name = "com_LabelWithDivide_line";
            this.com_LabelWithDivide_line.Size = new System.Drawing.Size(292, 10);
            this.com_LabelWithDivide_line.TabIndex = 2;
            // 
            // FormMatchObject_L1019
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(292, 329);
            this.Controls.Add(this.panel_bottomn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormMatchObject_L1019";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormMatchObject";
            this.panel_bottomn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
