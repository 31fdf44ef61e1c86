namespace MileRex
{
    partial class FormWholeTrendExport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWholeTrendExport));
            this.panel_export = new System.Windows.Forms.Panel();
            this.button_cancle = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_apply = new System.Windows.Forms.Button();
            this.groupBox_areaExport = new System.Windows.Forms.GroupBox();
            this.textBox_dataType = new System.Windows.Forms.TextBox();
            this.label_dataType = new System.Windows.Forms.Label();
            this.button_saveTo = new System.Windows.Forms.Button();
            this.textBox_savePath = new System.Windows.Forms.TextBox();
            this.label_saveTo = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxMinTemp = new System.Windows.Forms.CheckBox();
            this.checkBox_MaxTemp = new System.Windows.Forms.CheckBox();
            this.label_channelName = new System.Windows.Forms.Label();
            this.comboBox_channelName = new System.Windows.Forms.ComboBox();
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
            this.panel_export.Size = new System.Drawing.Size(341, 295);
            this.panel_export.TabIndex = 1;
            // 
            // button_cancle
            // 
            this.button_cancle.Location = new System.Drawing.Point(247, 260);
            this.button_cancle.Name = "button_cancle";
            this.button_cancle.Size = new System.Drawing.Size(75, 23);
            this.button_cancle.TabIndex = 8;
            this.button_cancle.Text = "取 消";
            this.button_cancle.UseVisualStyleBackColor = true;
            this.button_cancle.Click += new System.EventHandler(this.button_cancle_Click);
            // 
            // button_save
            // 
            this.button_save.Enabled = false;
            this.button_save.Location = new System.Drawing.Point(168, 260);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 7;
            this.button_save.Text = "确 定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_apply
            // 
            this.button_apply.Location = new System.Drawing.Point(11, 336);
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
            this.groupBox_areaExport.Controls.Add(this.textBox_dataType);
            this.groupBox_areaExport.Controls.Add(this.label_dataType);
            this.groupBox_areaExport.Controls.Add(this.button_saveTo);
            this.groupBox_areaExport.Controls.Add(this.textBox_savePath);
            this.groupBox_areaExport.Controls.Add(this.label_saveTo);
            this.groupBox_areaExport.Controls.Add(this.groupBox1);
            this.groupBox_areaExport.Controls.Add(this.label_channelName);
            this.groupBox_areaExport.Controls.Add(this.comboBox_channelName);
            this.groupBox_areaExport.Location = new System.Drawing.Point(11, 17);
            this.groupBox_areaExport.Name = "groupBox_areaExport";
            this.groupBox_areaExport.Size = new System.Drawing.Size(319, 227);
            this.groupBox_areaExport.TabIndex = 1;
            this.groupBox_areaExport.TabStop = false;
            this.groupBox_areaExport.Text = "数据输出";
            // 
            // textBox_dataType
            // 
            this.textBox_dataType.Location = new System.Drawing.Point(99, 57);
            this.textBox_dataType.Name = "textBox_dataType";
            this.textBox_dataType.ReadOnly = true;
            this.textBox_dataType.Size = new System.Drawing.Size(182, 21);
            this.textBox_dataType.TabIndex = 11;
            // 
            // label_dataType
            // 
            this.label_dataType.AutoSize = true;
            this.label_dataType.Location = new System.Drawing.Point(14, 63);
            this.label_dataType.Name = "label_dataType";
            this.label_dataType.Size = new System.Drawing.Size(53, 12);
            this.label_dataType.TabIndex = 10;
            this.label_dataType.Text = "数据类型";
            // 
            // button_saveTo
            // 
            this.button_saveTo.Location = new System.Drawing.Point(234, 189);
            this.button_saveTo.Name = "button_saveTo";
            this.button_saveTo.Size = new System.Drawing.Size(75, 23);
            this.button_saveTo.TabIndex = 9;
            this.button_saveTo.Text = "另存为";
            this.button_saveTo.UseVisualStyleBackColor = true;
            this.button_saveTo.Click += new System.EventHandler(this.button_saveTo_Click);
            // 
            // textBox_savePath
            // 
            this.textBox_savePath.Location = new System.Drawing.Point(15, 190);
            this.textBox_savePath.Name = "textBox_savePath";
            this.textBox_savePath.Size = new System.Drawing.Size(213, 21);
            this.textBox_savePath.TabIndex = 8;
            // 
            // label_saveTo
            // 
            this.label_saveTo.AutoSize = true;
            this.label_saveTo.Location = new System.Drawing.Point(14, 164);
            this.label_saveTo.Name = "label_saveTo";
            this.label_saveTo.Size = new System.Drawing.Size(77, 12);
            this.label_saveTo.TabIndex = 7;
            this.label_saveTo.Text = "保存文件路径";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxMinTemp);
            this.groupBox1.Controls.Add(this.checkBox_MaxTemp);
            this.groupBox1.Location = new System.Drawing.Point(15, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 53);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输出选择";
            // 
            // checkBoxMinTemp
            // 
            this.checkBoxMinTemp.AutoSize = true;
            this.checkBoxMinTemp.Location = new System.Drawing.Point(172, 25);
            this.checkBoxMinTemp.Name = "checkBoxMinTemp";
            this.checkBoxMinTemp.Size = new System.Drawing.Size(72, 16);
            this.checkBoxMinTemp.TabIndex = 1;
            this.checkBoxMinTemp.Text = "最低温度";
            this.checkBoxMinTemp.UseVisualStyleBackColor = true;
            this.checkBoxMinTemp.CheckedChanged += new System.EventHandler(this.checkBoxMinTemp_CheckedChanged);
            // 
            // checkBox_MaxTemp
            // 
            this.checkBox_MaxTemp.AutoSize = true;
            this.checkBox_MaxTemp.Location = new System.Drawing.Point(24, 25);
            this.checkBox_MaxTemp.Name = "checkBox_MaxTemp";
            this.checkBox_MaxTemp.Size = new System.Drawing.Size(72, 16);
            this.checkBox_MaxTemp.TabIndex = 0;
            this.checkBox_MaxTemp.Text = "最高温度";
            this.checkBox_MaxTemp.UseVisualStyleBackColor = true;
            this.checkBox_MaxTemp.CheckedChanged += new System.EventHandler(this.checkBox_MaxTemp_CheckedChanged);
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
            this.comboBox_channelName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_channelName.FormattingEnabled = true;
            this.comboBox_channelName.Location = new System.Drawing.Point(99, 24);
            this.comboBox_channelName.Name = "comboBox_channelName";
            this.comboBox_channelName.Size = new System.Drawing.Size(182, 20);
            this.comboBox_channelName.TabIndex = 2;
            // 
            // FormWholeTrendExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(341, 295);
            this.Controls.Add(this.panel_export);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormWholeTrendExport";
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
        public System.Windows.Forms.GroupBox groupBox_areaExport;
        public System.Windows.Forms.TextBox textBox_savePath;
        public System.Windows.Forms.Button button_save;
        public System.Windows.Forms.Button button_apply;
        public System.Windows.Forms.Button button_cancle;
        public System.Windows.Forms.Button button_saveTo;
        public System.Windows.Forms.Label label_saveTo;

        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Label label_channelName;
        public System.Windows.Forms.ComboBox comboBox_channelName;
        public System.Windows.Forms.CheckBox checkBoxMinTemp;
        public System.Windows.Forms.CheckBox checkBox_MaxTemp;
        public System.Windows.Forms.Label label_dataType;
        public System.Windows.Forms.TextBox textBox_dataType;
    }
}
