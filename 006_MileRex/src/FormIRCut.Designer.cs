namespace MileRex
{
    partial class FormIRCut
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIRCut));
            this.panel_IrCut = new System.Windows.Forms.Panel();
            this.button_apply = new System.Windows.Forms.Button();
            this.button_cancle = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.groupBox_IrCutSet = new System.Windows.Forms.GroupBox();
            this.button_saveAS = new System.Windows.Forms.Button();
            this.textBox_filePath = new System.Windows.Forms.TextBox();
            this.label_filePath = new System.Windows.Forms.Label();
            this.radioButton_B_A = new System.Windows.Forms.RadioButton();
            this.radioButton_A_B = new System.Windows.Forms.RadioButton();
            this.label_mode = new System.Windows.Forms.Label();
            this.comboBox_Ir_B = new System.Windows.Forms.ComboBox();
            this.label_Ir_B = new System.Windows.Forms.Label();
            this.label_Ir_A = new System.Windows.Forms.Label();
            this.comboBox_Ir_A = new System.Windows.Forms.ComboBox();
            this.panel_IrCut.SuspendLayout();
            this.groupBox_IrCutSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_IrCut
            // 
            this.panel_IrCut.Controls.Add(this.button_apply);
            this.panel_IrCut.Controls.Add(this.button_cancle);
            this.panel_IrCut.Controls.Add(this.button_save);
            this.panel_IrCut.Controls.Add(this.groupBox_IrCutSet);
            this.panel_IrCut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_IrCut.Location = new System.Drawing.Point(0, 0);
            this.panel_IrCut.Name = "panel_IrCut";
            this.panel_IrCut.Size = new System.Drawing.Size(469, 205);
            this.panel_IrCut.TabIndex = 0;
            // 
            // button_apply
            // 
            this.button_apply.Location = new System.Drawing.Point(372, 173);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new System.Drawing.Size(75, 23);
            this.button_apply.TabIndex = 3;
            this.button_apply.Text = "应用";
            this.button_apply.UseVisualStyleBackColor = true;
            this.button_apply.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // button_cancle
            // 
            this.button_cancle.Location = new System.Drawing.Point(291, 173);
            this.button_cancle.Name = "button_cancle";
            this.button_cancle.Size = new System.Drawing.Size(75, 23);
            this.button_cancle.TabIndex = 2;
            this.button_cancle.Text = "取消";
            this.button_cancle.UseVisualStyleBackColor = true;
            this.button_cancle.Click += new System.EventHandler(this.button_cancle_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(210, 173);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 1;
            this.button_save.Text = "确定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // groupBox_IrCutSet
            // 
            this.groupBox_IrCutSet.Controls.Add(this.button_saveAS);
            this.groupBox_IrCutSet.Controls.Add(this.textBox_filePath);
            this.groupBox_IrCutSet.Controls.Add(this.label_filePath);
            this.groupBox_IrCutSet.Controls.Add(this.radioButton_B_A);
            this.groupBox_IrCutSet.Controls.Add(this.radioButton_A_B);
            this.groupBox_IrCutSet.Controls.Add(this.label_mode);
            this.groupBox_IrCutSet.Controls.Add(this.comboBox_Ir_B);
            this.groupBox_IrCutSet.Controls.Add(this.label_Ir_B);
            this.groupBox_IrCutSet.Controls.Add(this.label_Ir_A);
            this.groupBox_IrCutSet.Controls.Add(this.comboBox_Ir_A);
            this.groupBox_IrCutSet.Location = new System.Drawing.Point(12, 12);
            this.groupBox_IrCutSet.Name = "groupBox_IrCutSet";
            this.groupBox_IrCutSet.Size = new System.Drawing.Size(445, 155);
            this.groupBox_IrCutSet.TabIndex = 0;
            this.groupBox_IrCutSet.TabStop = false;
            this.groupBox_IrCutSet.Text = "相减设置";
            // 
            // button_saveAS
            // 
            this.button_saveAS.Location = new System.Drawing.Point(360, 121);
            this.button_saveAS.Name = "button_saveAS";
            this.button_saveAS.Size = new System.Drawing.Size(75, 23);
            this.button_saveAS.TabIndex = 9;
            this.button_saveAS.Text = "另存为";
            this.button_saveAS.UseVisualStyleBackColor = true;
            this.button_saveAS.Click += new System.EventHandler(this.button_saveAS_Click);
            // 
            // textBox_filePath
            // 
            this.textBox_filePath.Location = new System.Drawing.Point(91, 122);
            this.textBox_filePath.Name = "textBox_filePath";
            this.textBox_filePath.ReadOnly = true;
            this.textBox_filePath.Size = new System.Drawing.Size(263, 21);
            this.textBox_filePath.TabIndex = 8;
            // 
            // label_filePath
            // 
            this.label_filePath.AutoSize = true;
            this.label_filePath.Location = new System.Drawing.Point(17, 126);
            this.label_filePath.Name = "label_filePath";
            this.label_filePath.Size = new System.Drawing.Size(53, 12);
            this.label_filePath.TabIndex = 7;
            this.label_filePath.Text = "保存路径";
            // 
            // radioButton_B_A
            // 
            this.radioButton_B_A.AutoSize = true;
            this.radioButton_B_A.Location = new System.Drawing.Point(227, 93);
            this.radioButton_B_A.Name = "radioButton_B_A";
            this.radioButton_B_A.Size = new System.Drawing.Size(53, 16);
            this.radioButton_B_A.TabIndex = 6;
            this.radioButton_B_A.Text = "B - A";
            this.radioButton_B_A.UseVisualStyleBackColor = true;
            this.radioButton_B_A.CheckedChanged += new System.EventHandler(this.radioButton_B_A_CheckedChanged);
            // 
            // radioButton_A_B
            // 
            this.radioButton_A_B.AutoSize = true;
            this.radioButton_A_B.Checked = true;
            this.radioButton_A_B.Location = new System.Drawing.Point(138, 90);
            this.radioButton_A_B.Name = "radioButton_A_B";
            this.radioButton_A_B.Size = new System.Drawing.Size(53, 16);
            this.radioButton_A_B.TabIndex = 5;
            this.radioButton_A_B.TabStop = true;
            this.radioButton_A_B.Text = "A - B";
            this.radioButton_A_B.UseVisualStyleBackColor = true;
            this.radioButton_A_B.CheckedChanged += new System.EventHandler(this.radioButton_A_B_CheckedChanged);
            // 
            // label_mode
            // 
            this.label_mode.AutoSize = true;
            this.label_mode.Location = new System.Drawing.Point(17, 93);
            this.label_mode.Name = "label_mode";
            this.label_mode.Size = new System.Drawing.Size(53, 12);
            this.label_mode.TabIndex = 4;
            this.label_mode.Text = "相减方式";
            // 
            // comboBox_Ir_B
            // 
            this.comboBox_Ir_B.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Ir_B.FormattingEnabled = true;
            this.comboBox_Ir_B.Location = new System.Drawing.Point(227, 58);
            this.comboBox_Ir_B.Name = "comboBox_Ir_B";
            this.comboBox_Ir_B.Size = new System.Drawing.Size(140, 20);
            this.comboBox_Ir_B.TabIndex = 3;
            this.comboBox_Ir_B.SelectedIndexChanged += new System.EventHandler(this.comboBox_Ir_B_SelectedIndexChanged);
            // 
            // label_Ir_B
            // 
            this.label_Ir_B.AutoSize = true;
            this.label_Ir_B.Location = new System.Drawing.Point(225, 34);
            this.label_Ir_B.Name = "label_Ir_B";
            this.label_Ir_B.Size = new System.Drawing.Size(53, 12);
            this.label_Ir_B.TabIndex = 2;
            this.label_Ir_B.Text = "热像图 B";
            // 
            // label_Ir_A
            // 
            this.label_Ir_A.AutoSize = true;
            this.label_Ir_A.Location = new System.Drawing.Point(17, 34);
            this.label_Ir_A.Name = "label_Ir_A";
            this.label_Ir_A.Size = new System.Drawing.Size(53, 12);
            this.label_Ir_A.TabIndex = 1;
            this.label_Ir_A.Text = "热像图 A";
            // 
            // comboBox_Ir_A
            // 
            this.comboBox_Ir_A.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Ir_A.FormattingEnabled = true;
            this.comboBox_Ir_A.Location = new System.Drawing.Point(19, 58);
            this.comboBox_Ir_A.Name = "comboBox_Ir_A";
            this.comboBox_Ir_A.Size = new System.Drawing.Size(140, 20);
            this.comboBox_Ir_A.TabIndex = 0;
            this.comboBox_Ir_A.SelectedIndexChanged += new System.EventHandler(this.comboBox_Ir_A_SelectedIndexChanged);
            // 
            // FormIRCut
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(469, 205);
            this.Controls.Add(this.panel_IrCut);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormIRCut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "图像相减";
            this.panel_IrCut.ResumeLayout(false);
            this.groupBox_IrCutSet.ResumeLayout(false);
            this.groupBox_IrCutSet.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_IrCut;
        public System.Windows.Forms.Label label_Ir_B;
        public System.Windows.Forms.Label label_Ir_A;
        private System.Windows.Forms.ComboBox comboBox_Ir_A;
        private System.Windows.Forms.ComboBox comboBox_Ir_B;
        public System.Windows.Forms.Label label_mode;
        public System.Windows.Forms.Button button_cancle;
        public System.Windows.Forms.Button button_save;
        public System.Windows.Forms.RadioButton radioButton_B_A;
        public System.Windows.Forms.RadioButton radioButton_A_B;
        public System.Windows.Forms.Button button_apply;
        public System.Windows.Forms.GroupBox groupBox_IrCutSet;
        public System.Windows.Forms.Button button_saveAS;
        private System.Windows.Forms.TextBox textBox_filePath;
        public System.Windows.Forms.Label label_filePath;
    }
}
