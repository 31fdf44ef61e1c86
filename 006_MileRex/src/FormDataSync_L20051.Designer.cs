namespace MileRex {
    partial class FormDataSync_L20051 {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label_location_IRT_L20052 = new System.Windows.Forms.Label();
            this.textBox_path = new System.Windows.Forms.TextBox();
            this.panel_bottomn = new System.Windows.Forms.Panel();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.button_ok_L0405 = new System.Windows.Forms.Button();
            this.com_LabelWithDivide_line = new MileRex.Component.Com_LabelWithDivider();
            this.com_LabelWithDivider_dataSync_L20053 = new MileRex.Component.Com_LabelWithDivider();
            this.userC_ViewFile_IR = new MileRex.UserControls.UserC_ViewFile();
            this.panel_bottomn.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_location_IRT_L20052
            // 
            this.label_location_IRT_L20052.AutoSize = true;
            this.label_location_IRT_L20052.Location = new System.Drawing.Point(11, 34);
            this.label_location_IRT_L20052.Name = "label_location_IRT_L20052";
            this.label_location_IRT_L20052.Size = new System.Drawing.Size(53, 12);
            this.label_location_IRT_L20052.TabIndex = 1;
            this.label_location_IRT_L20052.Text = "图像路径";
            // 
            // textBox_path
            // 
            this.textBox_path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_path.Location = new System.Drawing.Point(13, 49);
            this.textBox_path.Name = "textBox_path";
            this.textBox_path.ReadOnly = true;
            this.textBox_path.Size = new System.Drawing.Size(177, 21);
            this.textBox_path.TabIndex = 2;
            // 
            // panel_bottomn
            // 
            this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
            this.panel_bottomn.Controls.Add(this.button_ok_L0405);
            this.panel_bottomn.Controls.Add(this.com_LabelWithDivide_line);
            this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottomn.Location = new System.Drawing.Point(0, 393);
            this.panel_bottomn.Name = "panel_bottomn";
            this.panel_bottomn.Size = new System.Drawing.Size(208, 35);
            this.panel_bottomn.TabIndex = 16;
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_L0406.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_cancel_L0406.Location = new System.Drawing.Point(119, 5);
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
            this.button_ok_L0405.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ok_L0405.Location = new System.Drawing.Point(38, 5);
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
            this.com_LabelWithDivide_line.Size = new System.Drawing.Size(208, 10);
            this.com_LabelWithDivide_line.TabIndex = 2;
            // 
            // com_LabelWithDivider_dataSync_L20053
            // 
            this.com_LabelWithDivider_dataSync_L20053.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_LabelWithDivider_dataSync_L20053.Location = new System.Drawing.Point(6, 10);
            this.com_LabelWithDivider_dataSync_L20053.Name = "com_LabelWithDivider_dataSync_L20053";
            this.com_LabelWithDivider_dataSync_L20053.Size = new System.Drawing.Size(196, 23);
            this.com_LabelWithDivider_dataSync_L20053.TabIndex = 0;
            this.com_LabelWithDivider_dataSync_L20053.Text = "同步报告数据";
            // 
            // userC_ViewFile_IR
            // 
            this.userC_ViewFile_IR.fAnalysis_current = null;
            this.userC_ViewFile_IR.LableText = null;
            this.userC_ViewFile_IR.list_fAnalysis = null;
            this.userC_ViewFile_IR.list_fVisualImage = null;
            this.userC_ViewFile_IR.Location = new System.Drawing.Point(9, 58);
            this.userC_ViewFile_IR.Name = "userC_ViewFile_IR";
            this.userC_ViewFile_IR.Size = new System.Drawing.Size(185, 315);
            this.userC_ViewFile_IR.TabIndex = 17;
            // 
            // FormDataSync_L20051
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(208, 428);
            this.Controls.Add(this.panel_bottomn);
            this.Controls.Add(this.textBox_path);
            this.Controls.Add(this.label_location_IRT_L20052);
            this.Controls.Add(this.com_LabelWithDivider_dataSync_L20053);
            this.Controls.Add(this.userC_ViewFile_IR);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDataSync_L20051";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "数据同步";
            this.panel_bottomn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider_dataSync_L20053;
        private System.Windows.Forms.Label label_location_IRT_L20052;
        public System.Windows.Forms.TextBox textBox_path;
        private System.Windows.Forms.Panel panel_bottomn;
        private System.Windows.Forms.Button button_cancel_L0406;
        public System.Windows.Forms.Button button_ok_L0405;
        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivide_line;
        private MileRex.UserControls.UserC_ViewFile userC_ViewFile_IR;
    }
}
