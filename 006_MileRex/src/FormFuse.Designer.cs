namespace MileRex
{
    partial class FormFuse
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label_IR = new System.Windows.Forms.Label();
            this.comboBox_IR = new System.Windows.Forms.ComboBox();
            this.label_CCD = new System.Windows.Forms.Label();
            this.comboBox_CCD = new System.Windows.Forms.ComboBox();
            this.button_ok_L0405 = new System.Windows.Forms.Button();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_IR
            // 
            this.label_IR.AutoSize = true;
            this.label_IR.Location = new System.Drawing.Point(12, 15);
            this.label_IR.Name = "label_IR";
            this.label_IR.Size = new System.Drawing.Size(53, 12);
            this.label_IR.TabIndex = 0;
            this.label_IR.Text = "红外图像";
            // 
            // comboBox_IR
            // 
            this.comboBox_IR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IR.Location = new System.Drawing.Point(90, 12);
            this.comboBox_IR.Name = "comboBox_IR";
            this.comboBox_IR.Size = new System.Drawing.Size(209, 20);
            this.comboBox_IR.TabIndex = 1;
            // 
            // label_CCD
            // 
            this.label_CCD.AutoSize = true;
            this.label_CCD.Location = new System.Drawing.Point(12, 47);
            this.label_CCD.Name = "label_CCD";
            this.label_CCD.Size = new System.Drawing.Size(65, 12);
            this.label_CCD.TabIndex = 2;
            this.label_CCD.Text = "可见光图像";
            // 
            // comboBox_CCD
            // 
            this.comboBox_CCD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CCD.Location = new System.Drawing.Point(90, 44);
            this.comboBox_CCD.Name = "comboBox_CCD";
            this.comboBox_CCD.Size = new System.Drawing.Size(209, 20);
            this.comboBox_CCD.TabIndex = 3;
            // 
            // button_ok_L0405
            // 
            this.button_ok_L0405.Location = new System.Drawing.Point(143, 80);
            this.button_ok_L0405.Name = "button_ok_L0405";
            this.button_ok_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_ok_L0405.TabIndex = 4;
            this.button_ok_L0405.Text = "确 定";
            this.button_ok_L0405.UseVisualStyleBackColor = true;
            this.button_ok_L0405.Click += new System.EventHandler(this.button_ok_L0405_Click);
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_L0406.Location = new System.Drawing.Point(224, 80);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 25);
            this.button_cancel_L0406.TabIndex = 5;
            this.button_cancel_L0406.Text = "取 消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            this.button_cancel_L0406.Click += new System.EventHandler(this.button_cancel_L0406_Click);
            // 
            // FormFuse
            // 
            this.AcceptButton = this.button_ok_L0405;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.button_cancel_L0406;
            this.ClientSize = new System.Drawing.Size(311, 117);
            this.Controls.Add(this.label_IR);
            this.Controls.Add(this.comboBox_IR);
            this.Controls.Add(this.label_CCD);
            this.Controls.Add(this.comboBox_CCD);
            this.Controls.Add(this.button_ok_L0405);
            this.Controls.Add(this.button_cancel_L0406);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormFuse";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图像融合";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_IR;
        private System.Windows.Forms.ComboBox comboBox_IR;
        private System.Windows.Forms.Label label_CCD;
        private System.Windows.Forms.ComboBox comboBox_CCD;
        private System.Windows.Forms.Button button_ok_L0405;
        private System.Windows.Forms.Button button_cancel_L0406;
    }
}
