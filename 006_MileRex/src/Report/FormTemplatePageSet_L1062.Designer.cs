namespace MileRex.Report
{
    partial class FormTemplatePageSet_L1062
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.userC_PageSet = new MileRex.Report.UserControls.UserC_PageSet();
            this.panel_bottomn = new System.Windows.Forms.Panel();
            this.com_LabelWithDivider_bottomn = new MileRex.Component.Com_LabelWithDivider();
            this.button_save_L0405 = new System.Windows.Forms.Button();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.panel_bottomn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_bottomn
            // 
            this.panel_bottomn.Controls.Add(this.com_LabelWithDivider_bottomn);
            this.panel_bottomn.Controls.Add(this.button_save_L0405);
            this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
            this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottomn.Location = new System.Drawing.Point(0, 358);
            this.panel_bottomn.Name = "panel_bottomn";
            this.panel_bottomn.Size = new System.Drawing.Size(320, 43);
            this.panel_bottomn.TabIndex = 9;
            // 
            // com_LabelWithDivider_bottomn
            // 
            this.com_LabelWithDivider_bottomn.Dock = System.Windows.Forms.DockStyle.Top;
            this.com_LabelWithDivider_bottomn.Location = new System.Drawing.Point(0, 0);
            this.com_LabelWithDivider_bottomn.Name = "com_LabelWithDivider_bottomn";
            this.com_LabelWithDivider_bottomn.Size = new System.Drawing.Size(320, 5);
            this.com_LabelWithDivider_bottomn.TabIndex = 7;
            // 
            // button_save_L0405
            // 
            this.button_save_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_save_L0405.Location = new System.Drawing.Point(152, 12);
            this.button_save_L0405.Name = "button_save_L0405";
            this.button_save_L0405.Size = new System.Drawing.Size(75, 23);
            this.button_save_L0405.TabIndex = 5;
            this.button_save_L0405.Text = "确定";
            this.button_save_L0405.UseVisualStyleBackColor = true;
            this.button_save_L0405.Click += new System.EventHandler(this.button_save_L0405_Click);
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.Location = new System.Drawing.Point(233, 12);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 23);
            this.button_cancel_L0406.TabIndex = 6;
            this.button_cancel_L0406.Text = "取消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            this.button_cancel_L0406.Click += new System.EventHandler(this.button_cancel_L0406_Click);
            // 
            // userC_PageSet
            // 
            this.userC_PageSet.FPageSet = null;
            this.userC_PageSet.Location = new System.Drawing.Point(-2, 7);
            this.userC_PageSet.Name = "userC_PageSet";
            this.userC_PageSet.Size = new System.Drawing.Size(322, 353);
            this.userC_PageSet.TabIndex = 0;
            // 
            // FormTemplatePageSet_L1062
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(320, 401);
            this.Controls.Add(this.panel_bottomn);
            this.Controls.Add(this.userC_PageSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormTemplatePageSet_L1062";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormTemplatePageSet";
            this.panel_bottomn.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private MileRex.Report.UserControls.UserC_PageSet userC_PageSet;
        private System.Windows.Forms.Panel panel_bottomn;
        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider_bottomn;
        public System.Windows.Forms.Button button_save_L0405;
        public System.Windows.Forms.Button button_cancel_L0406;
    }
}
