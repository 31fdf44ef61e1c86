namespace MileRex.UserControls.RealTimeRecord {
    partial class UserC_Record_Des_L0403 {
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.label_recordDes_L0402 = new System.Windows.Forms.Label();
            this.textBox_recordDes = new System.Windows.Forms.TextBox();
            this.checkBox_saveGraph_L0404 = new System.Windows.Forms.CheckBox();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.button_OK_L0405 = new System.Windows.Forms.Button();
            this.com_LabelWithDivider_line = new MileRex.Component.Com_LabelWithDivider();
            this.SuspendLayout();
            // 
            // label_recordDes_L0402
            // 
            this.label_recordDes_L0402.AutoSize = true;
            this.label_recordDes_L0402.Location = new System.Drawing.Point(15, 5);
            this.label_recordDes_L0402.Name = "label_recordDes_L0402";
            this.label_recordDes_L0402.Size = new System.Drawing.Size(53, 12);
            this.label_recordDes_L0402.TabIndex = 56;
            this.label_recordDes_L0402.Text = "录像说明";
            // 
            // textBox_recordDes
            // 
            this.textBox_recordDes.Location = new System.Drawing.Point(17, 21);
            this.textBox_recordDes.MaxLength = 128;
            this.textBox_recordDes.Multiline = true;
            this.textBox_recordDes.Name = "textBox_recordDes";
            this.textBox_recordDes.Size = new System.Drawing.Size(370, 39);
            this.textBox_recordDes.TabIndex = 57;
            // 
            // checkBox_saveGraph_L0404
            // 
            this.checkBox_saveGraph_L0404.AutoSize = true;
            this.checkBox_saveGraph_L0404.Location = new System.Drawing.Point(17, 66);
            this.checkBox_saveGraph_L0404.Name = "checkBox_saveGraph_L0404";
            this.checkBox_saveGraph_L0404.Size = new System.Drawing.Size(72, 16);
            this.checkBox_saveGraph_L0404.TabIndex = 58;
            this.checkBox_saveGraph_L0404.Text = "保存图形";
            this.checkBox_saveGraph_L0404.UseVisualStyleBackColor = true;
            this.checkBox_saveGraph_L0404.Visible = false;
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_L0406.Location = new System.Drawing.Point(305, 95);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 23);
            this.button_cancel_L0406.TabIndex = 60;
            this.button_cancel_L0406.Text = "取消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            this.button_cancel_L0406.Visible = false;
            // 
            // button_OK_L0405
            // 
            this.button_OK_L0405.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK_L0405.Location = new System.Drawing.Point(224, 95);
            this.button_OK_L0405.Name = "button_OK_L0405";
            this.button_OK_L0405.Size = new System.Drawing.Size(75, 23);
            this.button_OK_L0405.TabIndex = 59;
            this.button_OK_L0405.Text = "确定";
            this.button_OK_L0405.UseVisualStyleBackColor = true;
            this.button_OK_L0405.Visible = false;
            this.button_OK_L0405.Click += new System.EventHandler(this.button_OK_L0405_Click);
            // 
            // com_LabelWithDivider_line
            // 
            this.com_LabelWithDivider_line.Location = new System.Drawing.Point(3, 85);
            this.com_LabelWithDivider_line.Name = "com_LabelWithDivider_line";
            this.com_LabelWithDivider_line.Size = new System.Drawing.Size(394, 3);
            this.com_LabelWithDivider_line.TabIndex = 61;
            this.com_LabelWithDivider_line.Visible = false;
            // 
            // UserC_Record_Des_L0403
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.com_LabelWithDivider_line);
            this.Controls.Add(this.button_cancel_L0406);
            this.Controls.Add(this.button_OK_L0405);
            this.Controls.Add(this.label_recordDes_L0402);
            this.Controls.Add(this.textBox_recordDes);
            this.Controls.Add(this.checkBox_saveGraph_L0404);
            this.Name = "UserC_Record_Des_L0403";
            this.Size = new System.Drawing.Size(400, 65);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_recordDes_L0402;
        private System.Windows.Forms.TextBox textBox_recordDes;
        private System.Windows.Forms.CheckBox checkBox_saveGraph_L0404;
        private Component.Com_LabelWithDivider com_LabelWithDivider_line;
        private System.Windows.Forms.Button button_cancel_L0406;
        private System.Windows.Forms.Button button_OK_L0405;





    }
}
