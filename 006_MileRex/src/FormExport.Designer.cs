namespace MileRex
{
    partial class FormExport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExport));
            this.panel_export = new System.Windows.Forms.Panel();
            this.button_cancle = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_apply = new System.Windows.Forms.Button();
            this.groupBox_areaExport = new System.Windows.Forms.GroupBox();
            this.button_saveTo = new System.Windows.Forms.Button();
            this.textBox_savePath = new System.Windows.Forms.TextBox();
            this.label_saveTo = new System.Windows.Forms.Label();
            this.checkBox_export = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_minTemp = new System.Windows.Forms.TextBox();
            this.textBox_maxTemp = new System.Windows.Forms.TextBox();
            this.label_maxTemp = new System.Windows.Forms.Label();
            this.label_minTemp = new System.Windows.Forms.Label();
            this.label_channelName = new System.Windows.Forms.Label();
            this.comboBox_channelName = new System.Windows.Forms.ComboBox();
            this.checkBox_SaveAD = new System.Windows.Forms.CheckBox();
            this.panel_export.SuspendLayout();
            this.groupBox_areaExport.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_export
            // 
            this.panel_export.Controls.Add(this.button_cancle);
            this.panel_export.Controls.Add(this.button_save);
            this.panel_export.Controls.Add(this.button_apply);
            this.panel_export.Controls.Add(this.groupBox_areaExport);
            this.panel_export.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_export.Location = new System.Drawing.Point(0, 0);
            this.panel_export.Name = "panel_export";
            this.panel_export.Size = new System.Drawing.Size(334, 322);
            this.panel_export.TabIndex = 0;
            // 
            // button_cancle
            // 
            this.button_cancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancle.Location = new System.Drawing.Point(241, 283);
            this.button_cancle.Name = "button_cancle";
            this.button_cancle.Size = new System.Drawing.Size(75, 23);
            this.button_cancle.TabIndex = 8;
            this.button_cancle.Text = "取 消";
            this.button_cancle.UseVisualStyleBackColor = true;
            this.button_cancle.Click += new System.EventHandler(this.button_cancle_Click);
            // 
            // button_save
            // 
            this.button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_save.Location = new System.Drawing.Point(160, 283);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 7;
            this.button_save.Text = "确 定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_apply
            // 
            this.button_apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_apply.Location = new System.Drawing.Point(79, 283);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new System.Drawing.Size(75, 23);
            this.button_apply.TabIndex = 6;
            this.button_apply.Text = "应 用";
            this.button_apply.UseVisualStyleBackColor = true;
            this.button_apply.Visible = false;
            this.button_apply.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // groupBox_areaExport
            // 
            this.groupBox_areaExport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_areaExport.Controls.Add(this.button_saveTo);
            this.groupBox_areaExport.Controls.Add(this.textBox_savePath);
            this.groupBox_areaExport.Controls.Add(this.label_saveTo);
            this.groupBox_areaExport.Controls.Add(this.checkBox_export);
            this.groupBox_areaExport.Controls.Add(this.groupBox1);
            this.groupBox_areaExport.Controls.Add(this.label_channelName);
            this.groupBox_areaExport.Controls.Add(this.comboBox_channelName);
            this.groupBox_areaExport.Location = new System.Drawing.Point(7, 13);
            this.groupBox_areaExport.Name = "groupBox_areaExport";
            this.groupBox_areaExport.Size = new System.Drawing.Size(319, 257);
            this.groupBox_areaExport.TabIndex = 1;
            this.groupBox_areaExport.TabStop = false;
            this.groupBox_areaExport.Text = "数据输出";
            // 
            // button_saveTo
            // 
            this.button_saveTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_saveTo.Location = new System.Drawing.Point(234, 209);
            this.button_saveTo.Name = "button_saveTo";
            this.button_saveTo.Size = new System.Drawing.Size(75, 23);
            this.button_saveTo.TabIndex = 9;
            this.button_saveTo.Text = "另存为";
            this.button_saveTo.UseVisualStyleBackColor = true;
            this.button_saveTo.Click += new System.EventHandler(this.button_saveTo_Click);
            // 
            // textBox_savePath
            // 
            this.textBox_savePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_savePath.Location = new System.Drawing.Point(16, 210);
            this.textBox_savePath.Name = "textBox_savePath";
            this.textBox_savePath.Size = new System.Drawing.Size(213, 21);
            this.textBox_savePath.TabIndex = 8;
            // 
            // label_saveTo
            // 
            this.label_saveTo.AutoSize = true;
            this.label_saveTo.Location = new System.Drawing.Point(14, 186);
            this.label_saveTo.Name = "label_saveTo";
            this.label_saveTo.Size = new System.Drawing.Size(77, 12);
            this.label_saveTo.TabIndex = 7;
            this.label_saveTo.Text = "保存文件路径";
            // 
            // checkBox_export
            // 
            this.checkBox_export.AutoSize = true;
            this.checkBox_export.Checked = true;
            this.checkBox_export.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_export.Location = new System.Drawing.Point(192, 187);
            this.checkBox_export.Name = "checkBox_export";
            this.checkBox_export.Size = new System.Drawing.Size(48, 16);
            this.checkBox_export.TabIndex = 6;
            this.checkBox_export.Text = "输出";
            this.checkBox_export.UseVisualStyleBackColor = true;
            this.checkBox_export.Visible = false;
            this.checkBox_export.CheckedChanged += new System.EventHandler(this.checkBox_export_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.checkBox_SaveAD);
            this.groupBox1.Controls.Add(this.textBox_minTemp);
            this.groupBox1.Controls.Add(this.textBox_maxTemp);
            this.groupBox1.Controls.Add(this.label_maxTemp);
            this.groupBox1.Controls.Add(this.label_minTemp);
            this.groupBox1.Location = new System.Drawing.Point(13, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 111);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "温度范围";
            // 
            // textBox_minTemp
            // 
            this.textBox_minTemp.Location = new System.Drawing.Point(128, 56);
            this.textBox_minTemp.Name = "textBox_minTemp";
            this.textBox_minTemp.Size = new System.Drawing.Size(100, 21);
            this.textBox_minTemp.TabIndex = 6;
            this.textBox_minTemp.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_minTemp_Validating);
            // 
            // textBox_maxTemp
            // 
            this.textBox_maxTemp.Location = new System.Drawing.Point(127, 29);
            this.textBox_maxTemp.Name = "textBox_maxTemp";
            this.textBox_maxTemp.Size = new System.Drawing.Size(100, 21);
            this.textBox_maxTemp.TabIndex = 5;
            this.textBox_maxTemp.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_maxTemp_Validating);
            // 
            // label_maxTemp
            // 
            this.label_maxTemp.AutoSize = true;
            this.label_maxTemp.Location = new System.Drawing.Point(16, 32);
            this.label_maxTemp.Name = "label_maxTemp";
            this.label_maxTemp.Size = new System.Drawing.Size(53, 12);
            this.label_maxTemp.TabIndex = 3;
            this.label_maxTemp.Text = "温度上限";
            // 
            // label_minTemp
            // 
            this.label_minTemp.AutoSize = true;
            this.label_minTemp.Location = new System.Drawing.Point(16, 62);
            this.label_minTemp.Name = "label_minTemp";
            this.label_minTemp.Size = new System.Drawing.Size(53, 12);
            this.label_minTemp.TabIndex = 4;
            this.label_minTemp.Text = "温度下限";
            // 
            // label_channelName
            // 
            this.label_channelName.AutoSize = true;
            this.label_channelName.Location = new System.Drawing.Point(14, 29);
            this.label_channelName.Name = "label_channelName";
            this.label_channelName.Size = new System.Drawing.Size(53, 12);
            this.label_channelName.TabIndex = 0;
            this.label_channelName.Text = "热图名称";
            // 
            // comboBox_channelName
            // 
            this.comboBox_channelName.FormattingEnabled = true;
            this.comboBox_channelName.Location = new System.Drawing.Point(141, 24);
            this.comboBox_channelName.Name = "comboBox_channelName";
            this.comboBox_channelName.Size = new System.Drawing.Size(140, 20);
            this.comboBox_channelName.TabIndex = 2;
            this.comboBox_channelName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_channelName_KeyPress);
            this.comboBox_channelName.SelectedValueChanged += new System.EventHandler(this.comboBox_channelName_SelectedValueChanged);
            // 
            // checkBox_SaveAD
            // 
            this.checkBox_SaveAD.AutoSize = true;
            this.checkBox_SaveAD.Checked = true;
            this.checkBox_SaveAD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SaveAD.Location = new System.Drawing.Point(18, 89);
            this.checkBox_SaveAD.Name = "checkBox_SaveAD";
            this.checkBox_SaveAD.Size = new System.Drawing.Size(108, 16);
            this.checkBox_SaveAD.TabIndex = 7;
            this.checkBox_SaveAD.Text = "输出红外能量值";
            this.checkBox_SaveAD.UseVisualStyleBackColor = true;
            // 
            // FormExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(334, 322);
            this.Controls.Add(this.panel_export);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormExport";
            this.Text = "数据输出";
            this.panel_export.ResumeLayout(false);
            this.groupBox_areaExport.ResumeLayout(false);
            this.groupBox_areaExport.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panel_export;
        public System.Windows.Forms.ComboBox comboBox_channelName;
        public System.Windows.Forms.TextBox textBox_minTemp;
        public System.Windows.Forms.TextBox textBox_maxTemp;
        public System.Windows.Forms.TextBox textBox_savePath;
        public System.Windows.Forms.Label label_channelName;
        public System.Windows.Forms.Label label_maxTemp;
        public System.Windows.Forms.Label label_minTemp;
        public System.Windows.Forms.Button button_cancle;
        public System.Windows.Forms.Button button_save;
        public System.Windows.Forms.Button button_apply;
        public System.Windows.Forms.CheckBox checkBox_export;
        public System.Windows.Forms.Button button_saveTo;
        public System.Windows.Forms.Label label_saveTo;
        public System.Windows.Forms.GroupBox groupBox_areaExport;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox checkBox_SaveAD;
    }
}
