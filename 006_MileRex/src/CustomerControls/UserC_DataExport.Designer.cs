namespace MileRex.CustomerControls
{
    partial class UserC_DataExport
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

        private void InitializeComponent()
        {
            this.button_cancle = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.groupBox_areaExport = new System.Windows.Forms.GroupBox();
            this.button_saveTo = new System.Windows.Forms.Button();
            this.textBox_savePath = new System.Windows.Forms.TextBox();
            this.label_saveTo = new System.Windows.Forms.Label();
            this.groupBox_dataType = new System.Windows.Forms.GroupBox();
            this.checkBox_avegTemp = new System.Windows.Forms.CheckBox();
            this.checkBox_MinTemp = new System.Windows.Forms.CheckBox();
            this.checkBox_MaxTemp = new System.Windows.Forms.CheckBox();
            this.label_exportObject = new System.Windows.Forms.Label();
            this.comboBox_channelName = new System.Windows.Forms.ComboBox();
            this.button_apply = new System.Windows.Forms.Button();
            this.groupBox_areaExport.SuspendLayout();
            this.groupBox_dataType.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_cancle
            // 
            this.button_cancle.Location = new System.Drawing.Point(175, 220);
            this.button_cancle.Name = "button_cancle";
            this.button_cancle.Size = new System.Drawing.Size(75, 23);
            this.button_cancle.TabIndex = 11;
            this.button_cancle.Text = "取 消";
            this.button_cancle.UseVisualStyleBackColor = true;
            this.button_cancle.Click += new System.EventHandler(this.button_cancle_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(96, 220);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 10;
            this.button_save.Text = "确 定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // groupBox_areaExport
            // 
            this.groupBox_areaExport.Controls.Add(this.button_saveTo);
            this.groupBox_areaExport.Controls.Add(this.textBox_savePath);
            this.groupBox_areaExport.Controls.Add(this.label_saveTo);
            this.groupBox_areaExport.Controls.Add(this.groupBox_dataType);
            this.groupBox_areaExport.Controls.Add(this.label_exportObject);
            this.groupBox_areaExport.Controls.Add(this.comboBox_channelName);
            this.groupBox_areaExport.Location = new System.Drawing.Point(13, 8);
            this.groupBox_areaExport.Name = "groupBox_areaExport";
            this.groupBox_areaExport.Size = new System.Drawing.Size(319, 200);
            this.groupBox_areaExport.TabIndex = 9;
            this.groupBox_areaExport.TabStop = false;
            this.groupBox_areaExport.Text = "数据输出";
            // 
            // button_saveTo
            // 
            this.button_saveTo.Location = new System.Drawing.Point(234, 161);
            this.button_saveTo.Name = "button_saveTo";
            this.button_saveTo.Size = new System.Drawing.Size(75, 23);
            this.button_saveTo.TabIndex = 9;
            this.button_saveTo.Text = "另存为";
            this.button_saveTo.UseVisualStyleBackColor = true;
            this.button_saveTo.Click += new System.EventHandler(this.button_saveTo_Click);
            // 
            // textBox_savePath
            // 
            this.textBox_savePath.Location = new System.Drawing.Point(15, 162);
            this.textBox_savePath.Name = "textBox_savePath";
            this.textBox_savePath.Size = new System.Drawing.Size(213, 21);
            this.textBox_savePath.TabIndex = 8;
            // 
            // label_saveTo
            // 
            this.label_saveTo.AutoSize = true;
            this.label_saveTo.Location = new System.Drawing.Point(14, 136);
            this.label_saveTo.Name = "label_saveTo";
            this.label_saveTo.Size = new System.Drawing.Size(77, 12);
            this.label_saveTo.TabIndex = 7;
            this.label_saveTo.Text = "文件保存路径";
            // 
            // groupBox_dataType
            // 
            this.groupBox_dataType.Controls.Add(this.checkBox_avegTemp);
            this.groupBox_dataType.Controls.Add(this.checkBox_MinTemp);
            this.groupBox_dataType.Controls.Add(this.checkBox_MaxTemp);
            this.groupBox_dataType.Location = new System.Drawing.Point(15, 67);
            this.groupBox_dataType.Name = "groupBox_dataType";
            this.groupBox_dataType.Size = new System.Drawing.Size(290, 53);
            this.groupBox_dataType.TabIndex = 5;
            this.groupBox_dataType.TabStop = false;
            this.groupBox_dataType.Text = "数据类型";
            // 
            // checkBox_avegTemp
            // 
            this.checkBox_avegTemp.AutoSize = true;
            this.checkBox_avegTemp.Location = new System.Drawing.Point(204, 25);
            this.checkBox_avegTemp.Name = "checkBox_avegTemp";
            this.checkBox_avegTemp.Size = new System.Drawing.Size(72, 16);
            this.checkBox_avegTemp.TabIndex = 2;
            this.checkBox_avegTemp.Text = "平均温度";
            this.checkBox_avegTemp.UseVisualStyleBackColor = true;
            this.checkBox_avegTemp.CheckedChanged += new System.EventHandler(this.checkBox_avegTemp_CheckedChanged);
            // 
            // checkBox_MinTemp
            // 
            this.checkBox_MinTemp.AutoSize = true;
            this.checkBox_MinTemp.Location = new System.Drawing.Point(111, 25);
            this.checkBox_MinTemp.Name = "checkBox_MinTemp";
            this.checkBox_MinTemp.Size = new System.Drawing.Size(72, 16);
            this.checkBox_MinTemp.TabIndex = 1;
            this.checkBox_MinTemp.Text = "最低温度";
            this.checkBox_MinTemp.UseVisualStyleBackColor = true;
            this.checkBox_MinTemp.CheckedChanged += new System.EventHandler(this.checkBox_MinTemp_CheckedChanged);
            // 
            // checkBox_MaxTemp
            // 
            this.checkBox_MaxTemp.AutoSize = true;
            this.checkBox_MaxTemp.Location = new System.Drawing.Point(22, 25);
            this.checkBox_MaxTemp.Name = "checkBox_MaxTemp";
            this.checkBox_MaxTemp.Size = new System.Drawing.Size(72, 16);
            this.checkBox_MaxTemp.TabIndex = 0;
            this.checkBox_MaxTemp.Text = "最高温度";
            this.checkBox_MaxTemp.UseVisualStyleBackColor = true;
            this.checkBox_MaxTemp.CheckedChanged += new System.EventHandler(this.checkBox_MaxTemp_CheckedChanged);
            // 
            // label_exportObject
            // 
            this.label_exportObject.AutoSize = true;
            this.label_exportObject.Location = new System.Drawing.Point(17, 29);
            this.label_exportObject.Name = "label_exportObject";
            this.label_exportObject.Size = new System.Drawing.Size(53, 12);
            this.label_exportObject.TabIndex = 0;
            this.label_exportObject.Text = "输出对象";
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
            // button_apply
            // 
            this.button_apply.Location = new System.Drawing.Point(256, 220);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new System.Drawing.Size(75, 23);
            this.button_apply.TabIndex = 12;
            this.button_apply.Text = "应用";
            this.button_apply.UseVisualStyleBackColor = true;
            this.button_apply.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // UserC_DataExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.button_apply);
            this.Controls.Add(this.button_cancle);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.groupBox_areaExport);
            this.Name = "UserC_DataExport";
            this.Size = new System.Drawing.Size(344, 258);
            this.groupBox_areaExport.ResumeLayout(false);
            this.groupBox_areaExport.PerformLayout();
            this.groupBox_dataType.ResumeLayout(false);
            this.groupBox_dataType.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Button button_cancle;
        public System.Windows.Forms.Button button_save;
        public System.Windows.Forms.GroupBox groupBox_areaExport;
        public System.Windows.Forms.Button button_saveTo;
        public System.Windows.Forms.TextBox textBox_savePath;
        public System.Windows.Forms.Label label_saveTo;
        public System.Windows.Forms.GroupBox groupBox_dataType;
        public System.Windows.Forms.CheckBox checkBox_MinTemp;
        public System.Windows.Forms.CheckBox checkBox_MaxTemp;
        public System.Windows.Forms.Label label_exportObject;
        public System.Windows.Forms.ComboBox comboBox_channelName;
        public System.Windows.Forms.CheckBox checkBox_avegTemp;
        public System.Windows.Forms.Button button_apply;
    }
}
