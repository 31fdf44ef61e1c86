namespace MileRex
{
    partial class FormBar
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
            this.progressBar_loader = new System.Windows.Forms.ProgressBar();
            this.panel_break = new System.Windows.Forms.Panel();
            this.label_text = new System.Windows.Forms.Label();
            this.label_Tilele_L1111 = new System.Windows.Forms.Label();
            this.panel_bottomn = new System.Windows.Forms.Panel();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.button_ok_L0405 = new System.Windows.Forms.Button();
            this.com_Label_line = new MileRex.Component.Com_LabelWithDivider();
            this.panel_break.SuspendLayout();
            this.panel_bottomn.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar_loader
            // 
            this.progressBar_loader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_loader.Location = new System.Drawing.Point(12, 17);
            this.progressBar_loader.Maximum = 10;
            this.progressBar_loader.Name = "progressBar_loader";
            this.progressBar_loader.Size = new System.Drawing.Size(450, 21);
            this.progressBar_loader.TabIndex = 0;
            // 
            // panel_break
            // 
            this.panel_break.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_break.BackColor = System.Drawing.Color.White;
            this.panel_break.Controls.Add(this.progressBar_loader);
            this.panel_break.Location = new System.Drawing.Point(0, 146);
            this.panel_break.Name = "panel_break";
            this.panel_break.Size = new System.Drawing.Size(474, 54);
            this.panel_break.TabIndex = 1;
            // 
            // label_text
            // 
            this.label_text.AutoSize = true;
            this.label_text.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_text.Location = new System.Drawing.Point(14, 121);
            this.label_text.Name = "label_text";
            this.label_text.Size = new System.Drawing.Size(24, 17);
            this.label_text.TabIndex = 2;
            this.label_text.Text = "    ";
            // 
            // label_Tilele_L1111
            // 
            this.label_Tilele_L1111.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Tilele_L1111.Location = new System.Drawing.Point(8, 62);
            this.label_Tilele_L1111.Name = "label_Tilele_L1111";
            this.label_Tilele_L1111.Size = new System.Drawing.Size(466, 21);
            this.label_Tilele_L1111.TabIndex = 0;
            this.label_Tilele_L1111.Text = "label1";
            this.label_Tilele_L1111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_bottomn
            // 
            this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
            this.panel_bottomn.Controls.Add(this.button_ok_L0405);
            this.panel_bottomn.Controls.Add(this.com_Label_line);
            this.panel_bottomn.Location = new System.Drawing.Point(0, 202);
            this.panel_bottomn.Name = "panel_bottomn";
            this.panel_bottomn.Size = new System.Drawing.Size(474, 46);
            this.panel_bottomn.TabIndex = 4;
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_L0406.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_cancel_L0406.Location = new System.Drawing.Point(385, 10);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 28);
            this.button_cancel_L0406.TabIndex = 1;
            this.button_cancel_L0406.Text = "取 消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            // 
            // button_ok_L0405
            // 
            this.button_ok_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok_L0405.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ok_L0405.Location = new System.Drawing.Point(304, 10);
            this.button_ok_L0405.Name = "button_ok_L0405";
            this.button_ok_L0405.Size = new System.Drawing.Size(75, 28);
            this.button_ok_L0405.TabIndex = 0;
            this.button_ok_L0405.Text = "确 定";
            this.button_ok_L0405.UseVisualStyleBackColor = true;
            // 
            // com_Label_line
            // 
            this.com_Label_line.Dock = System.Windows.Forms.DockStyle.Top;
            this.com_Label_line.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.com_Label_line.Location = new System.Drawing.Point(0, 0);
            this.com_Label_line.Name = "com_Label_line";
            this.com_Label_line.Size = new System.Drawing.Size(474, 10);
            this.com_Label_line.TabIndex = 2;
            // 
            // FormBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(474, 98);
            this.Controls.Add(this.label_text);
            this.Controls.Add(this.panel_bottomn);
            this.Controls.Add(this.label_Tilele_L1111);
            this.Controls.Add(this.panel_break);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel_break.ResumeLayout(false);
            this.panel_bottomn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label label_text;
        public System.Windows.Forms.Label label_Tilele_L1111;
        private System.Windows.Forms.Panel panel_bottomn;
        private System.Windows.Forms.Panel panel_break;
        public System.Windows.Forms.ProgressBar progressBar_loader;
        private System.Windows.Forms.Button button_cancel_L0406;
        private System.Windows.Forms.Button button_ok_L0405;
        private Component.Com_LabelWithDivider com_Label_line;
    }
}
