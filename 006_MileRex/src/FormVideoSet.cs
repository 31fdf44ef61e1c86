/*
 * Hosts a UserC_PlaySet settings control in a fixed tool window tied to a UserC_IR_SubWin, whose
 * fm field supplies the shared main form. The constructor builds the designer controls and stores
 * the sub-window. It then creates the settings control with this form as its argument, sets the
 * title, sizes the window around that control, positions it, and applies language text. OK calls
 * Apply on the settings control; cancel has no Click handler and relies on its designer
 * DialogResult of Cancel.
 */
using System;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.UserControls;
using MileRex.UserControls.UserC_Channel;


namespace MileRex
{
    public class FormVideoSet : Form
    {
        FormMain fm = null;
        Com_LabelWithDivider com_LabelWithDivider1;
        UserC_PlaySet UC_PlaySet;
        public UserC_IR_SubWin UC_IR_SubWin = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_bottomn;
        private System.Windows.Forms.Button button_cancel_L0406;
        private System.Windows.Forms.Button button_ok_L0405;

        public FormVideoSet(UserC_IR_SubWin UC_IR_SubWin)
        {
            this.InitializeComponent();
            // This must be assigned before initDataObject, which reads fm from it; every later
            // step depends on that fm.
            this.UC_IR_SubWin = UC_IR_SubWin;
            this.initDataObject();
            this.initFunctionObject();
            this.fm.languageFun.setControlLanguage(this);
        }

        /* 初始化数据对象、变量 */
        public void initDataObject()
        {
            this.fm = this.UC_IR_SubWin.fm;
            this.dataAssign();
        }
        //数据赋值
        public void dataAssign()
        {

        }

        /* 初始化方法对象、变量 */
        public void initFunctionObject()
        {
            // The control is created before initEvent because FormLayout reads its size and adds
            // it to Controls.
            this.UC_PlaySet = new UserC_PlaySet(this);
            this.initEvent();
        }

        /* 事件绑定 */
        public void initEvent()
        {
            // The title comes from the language lookup and replaces the designer's default text.
            this.Text = this.fm.languageFun.GetFormText("L0109");//录像设置
            this.FormLayout();
            this.fm.aFunction.getAbsolutenessPoint(this.UC_IR_SubWin.UC_C_subwin.controlParent, this, this.fm);
        }

        //窗体布局
        public void FormLayout()
        {
            this.Width = this.UC_PlaySet.Width;
            // The height adds the bottom panel and a fixed 20-pixel margin. For example, a
            // 333-high settings control gives 333 + 35 + 20 = 388.
            this.Height = UC_PlaySet.Height + this.panel_bottomn.Height + 20;
            this.Controls.Add(UC_PlaySet);
        }

        private void button_ok_L0405_Click(object sender, EventArgs e)
        {
            this.UC_PlaySet.Apply();
        }

        protected override void CreateHandle()
        {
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
            this.com_LabelWithDivider1 = new MileRex.Component.Com_LabelWithDivider();
            this.panel_bottomn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_bottomn
            // 
            this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
            this.panel_bottomn.Controls.Add(this.button_ok_L0405);
            this.panel_bottomn.Controls.Add(this.com_LabelWithDivider1);
            this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottomn.Location = new System.Drawing.Point(0, 353);
            this.panel_bottomn.Name = "panel_bottomn";
            this.panel_bottomn.Size = new System.Drawing.Size(360, 35);
            this.panel_bottomn.TabIndex = 14;
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_L0406.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_cancel_L0406.Location = new System.Drawing.Point(271, 5);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 25);
            this.button_cancel_L0406.TabIndex = 1;
            this.button_cancel_L0406.Text = "取 消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            // 
            // button_ok_L0405
            // 
            this.button_ok_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok_L0405.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_ok_L0405.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ok_L0405.Location = new System.Drawing.Point(190, 5);
            this.button_ok_L0405.Name = "button_ok_L0405";
            this.button_ok_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_ok_L0405.TabIndex = 0;
            this.button_ok_L0405.Text = "确 定";
            this.button_ok_L0405.UseVisualStyleBackColor = true;
            this.button_ok_L0405.Click += new System.EventHandler(this.button_ok_L0405_Click);
            // 
            // com_LabelWithDivider1
            // 
            this.com_LabelWithDivider1.Dock = System.Windows.Forms.DockStyle.Top;
            this.com_LabelWithDivider1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.com_LabelWithDivider1.Location = new System.Drawing.Point(0, 0);
            this.com_LabelWithDivider1.Name = "com_LabelWithDivider1";
            this.com_LabelWithDivider1.Size = new System.Drawing.Size(360, 10);
            this.com_LabelWithDivider1.TabIndex = 2;
            // 
            // FormVideoSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(360, 388);
            this.Controls.Add(this.panel_bottomn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormVideoSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "录像设置";
            this.panel_bottomn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
