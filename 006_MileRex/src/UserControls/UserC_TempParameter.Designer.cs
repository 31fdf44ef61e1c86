namespace MileRex.UserControls
{
    partial class UserC_TempParameter
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要 
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_reflectionTemp_L0246 = new System.Windows.Forms.Label();
            this.label_evn_temp_L0245 = new System.Windows.Forms.Label();
            this.label_distance_L0247 = new System.Windows.Forms.Label();
            this.label_humidity_L0263 = new System.Windows.Forms.Label();
            this.label_temp_adjust_L0264 = new System.Windows.Forms.Label();
            this.label_object_L20049 = new System.Windows.Forms.Label();
            this.comboBox_objects = new System.Windows.Forms.ComboBox();
            this.button_apply_L0630 = new System.Windows.Forms.Button();
            this.pictureBox_hiden = new System.Windows.Forms.PictureBox();
            this.label_fileName = new System.Windows.Forms.Label();
            this.com_UpDown_reflectionTemp =  new MileRex.Component.Com_UpDown();
            this.userC_GridView_emissivity = new MileRex.UserControls.UserC_ComboboxGridView();
            this.numericUpDown_distance = new MileRex.Component.Com_UpDown();
            this.numericUpDown_evn_temp = new MileRex.Component.Com_UpDown();
            this.com_Label_temparame_L0576 = new MileRex.Component.Com_LabelWithDivider();
            this.numericUpDown_temp_adjust = new MileRex.Component.Com_UpDown();
            this.numericUpDown_humidity = new MileRex.Component.Com_UpDown();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hiden)).BeginInit();
           
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_reflectionTemp)).BeginInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_distance)).BeginInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_evn_temp)).BeginInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp_adjust)).BeginInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_humidity)).BeginInit();
            this.SuspendLayout();
            // 
            // label_reflectionTemp_L0246
            // 
            this.label_reflectionTemp_L0246.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_reflectionTemp_L0246.AutoSize = true;
            this.label_reflectionTemp_L0246.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_reflectionTemp_L0246.Location = new System.Drawing.Point(10, 308);
            this.label_reflectionTemp_L0246.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_reflectionTemp_L0246.Name = "label_reflectionTemp_L0246";
            this.label_reflectionTemp_L0246.Size = new System.Drawing.Size(53, 12);
            this.label_reflectionTemp_L0246.TabIndex = 31;
            this.label_reflectionTemp_L0246.Text = "反射温度";
            // 
            // label_evn_temp_L0245
            // 
            this.label_evn_temp_L0245.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_evn_temp_L0245.AutoSize = true;
            this.label_evn_temp_L0245.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_evn_temp_L0245.Location = new System.Drawing.Point(10, 176);
            this.label_evn_temp_L0245.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_evn_temp_L0245.Name = "label_evn_temp_L0245";
            this.label_evn_temp_L0245.Size = new System.Drawing.Size(53, 12);
            this.label_evn_temp_L0245.TabIndex = 21;
            this.label_evn_temp_L0245.Text = "环境温度";
            // 
            // label_distance_L0247
            // 
            this.label_distance_L0247.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_distance_L0247.AutoSize = true;
            this.label_distance_L0247.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_distance_L0247.Location = new System.Drawing.Point(10, 132);
            this.label_distance_L0247.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_distance_L0247.Name = "label_distance_L0247";
            this.label_distance_L0247.Size = new System.Drawing.Size(29, 12);
            this.label_distance_L0247.TabIndex = 27;
            this.label_distance_L0247.Text = "距离";
            // 
            // label_humidity_L0263
            // 
            this.label_humidity_L0263.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_humidity_L0263.AutoSize = true;
            this.label_humidity_L0263.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_humidity_L0263.Location = new System.Drawing.Point(10, 220);
            this.label_humidity_L0263.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_humidity_L0263.Name = "label_humidity_L0263";
            this.label_humidity_L0263.Size = new System.Drawing.Size(29, 12);
            this.label_humidity_L0263.TabIndex = 24;
            this.label_humidity_L0263.Text = "湿度";
            // 
            // label_temp_adjust_L0264
            // 
            this.label_temp_adjust_L0264.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_temp_adjust_L0264.AutoSize = true;
            this.label_temp_adjust_L0264.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_temp_adjust_L0264.Location = new System.Drawing.Point(10, 264);
            this.label_temp_adjust_L0264.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_temp_adjust_L0264.Name = "label_temp_adjust_L0264";
            this.label_temp_adjust_L0264.Size = new System.Drawing.Size(53, 12);
            this.label_temp_adjust_L0264.TabIndex = 26;
            this.label_temp_adjust_L0264.Text = "温度校正";
            // 
            // label_object_L20049
            // 
            this.label_object_L20049.AutoSize = true;
            this.label_object_L20049.Location = new System.Drawing.Point(5, 19);
            this.label_object_L20049.Name = "label_object_L20049";
            this.label_object_L20049.Size = new System.Drawing.Size(65, 12);
            this.label_object_L20049.TabIndex = 32;
            this.label_object_L20049.Text = "当前对象：";
            // 
            // comboBox_objects
            // 
            this.comboBox_objects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_objects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_objects.FormattingEnabled = true;
            this.comboBox_objects.Location = new System.Drawing.Point(13, 37);
            this.comboBox_objects.Name = "comboBox_objects";
            this.comboBox_objects.Size = new System.Drawing.Size(165, 20);
            this.comboBox_objects.TabIndex = 33;
            this.comboBox_objects.SelectedIndexChanged += new System.EventHandler(this.comboBox_objects_SelectedIndexChanged);
            // 
            // button_apply_L0630
            // 
            this.button_apply_L0630.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_apply_L0630.Location = new System.Drawing.Point(184, 35);
            this.button_apply_L0630.Name = "button_apply_L0630";
            this.button_apply_L0630.Size = new System.Drawing.Size(75, 23);
            this.button_apply_L0630.TabIndex = 34;
            this.button_apply_L0630.Text = "应用";
            this.button_apply_L0630.UseVisualStyleBackColor = true;
            this.button_apply_L0630.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // pictureBox_hiden
            // 
            this.pictureBox_hiden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_hiden.BackgroundImage = global::MileRex.Properties.Resources.HideBottom;
            this.pictureBox_hiden.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_hiden.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_hiden.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_hiden.Name = "pictureBox_hiden";
            this.pictureBox_hiden.Size = new System.Drawing.Size(270, 11);
            this.pictureBox_hiden.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_hiden.TabIndex = 35;
            this.pictureBox_hiden.TabStop = false;
            this.pictureBox_hiden.Click += new System.EventHandler(this.pictureBox_hiden_Click);
            // 
            // label_fileName
            // 
            this.label_fileName.AutoSize = true;
            this.label_fileName.Location = new System.Drawing.Point(76, 19);
            this.label_fileName.Name = "label_fileName";
            this.label_fileName.Size = new System.Drawing.Size(17, 12);
            this.label_fileName.TabIndex = 36;
            this.label_fileName.Text = "IR";
            this.label_fileName.Visible = false;
            // 
            // com_UpDown_reflectionTemp
            // 
            this.com_UpDown_reflectionTemp.Amplification = 1;
            this.com_UpDown_reflectionTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_UpDown_reflectionTemp.DecimalPlaces = 1;
            this.com_UpDown_reflectionTemp.IsTempParameter = false;
            this.com_UpDown_reflectionTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_reflectionTemp.Location = new System.Drawing.Point(11, 325);
            this.com_UpDown_reflectionTemp.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.com_UpDown_reflectionTemp.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
            this.com_UpDown_reflectionTemp.Name = "com_UpDown_reflectionTemp";
            this.com_UpDown_reflectionTemp.Size = new System.Drawing.Size(248, 21);
            this.com_UpDown_reflectionTemp.Symbol = null;
            this.com_UpDown_reflectionTemp.TabIndex = 30;
            this.com_UpDown_reflectionTemp.ThousandsSeparator = true;
            this.com_UpDown_reflectionTemp.ValueType = TemperatureStandard.C;
            this.com_UpDown_reflectionTemp.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // userC_GridView_emissivity
            // 
            this.userC_GridView_emissivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userC_GridView_emissivity.fm = null;
            this.userC_GridView_emissivity.Location = new System.Drawing.Point(9, 85);
            this.userC_GridView_emissivity.Name = "userC_GridView_emissivity";
            this.userC_GridView_emissivity.Size = new System.Drawing.Size(250, 43);
            this.userC_GridView_emissivity.TabIndex = 29;
            // 
            // numericUpDown_distance
            // 
            this.numericUpDown_distance.Amplification = 1;
            this.numericUpDown_distance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_distance.IsTempParameter = false;
            this.numericUpDown_distance.LengthType = LengthStandard.Meter;
            this.numericUpDown_distance.Location = new System.Drawing.Point(11, 149);
            this.numericUpDown_distance.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_distance.Name = "numericUpDown_distance";
            this.numericUpDown_distance.Size = new System.Drawing.Size(248, 21);
            this.numericUpDown_distance.Symbol = null;
            this.numericUpDown_distance.TabIndex = 23;
            this.numericUpDown_distance.ValueType = TemperatureStandard.Null;
            this.numericUpDown_distance.ValueChanged += new System.EventHandler(this.numericUpDown_distance_ValueChanged);
            // 
            // numericUpDown_evn_temp
            // 
            this.numericUpDown_evn_temp.Amplification = 1;
            this.numericUpDown_evn_temp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_evn_temp.DecimalPlaces = 1;
            this.numericUpDown_evn_temp.IsTempParameter = false;
            this.numericUpDown_evn_temp.LengthType = LengthStandard.Null;
            this.numericUpDown_evn_temp.Location = new System.Drawing.Point(11, 193);
            this.numericUpDown_evn_temp.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_evn_temp.Minimum = new decimal(new int[] { 999, 0, 0, -2147483648 });
            this.numericUpDown_evn_temp.Name = "numericUpDown_evn_temp";
            this.numericUpDown_evn_temp.Size = new System.Drawing.Size(248, 21);
            this.numericUpDown_evn_temp.Symbol = null;
            this.numericUpDown_evn_temp.TabIndex = 20;
            this.numericUpDown_evn_temp.ThousandsSeparator = true;
            this.numericUpDown_evn_temp.ValueType = TemperatureStandard.C;
            this.numericUpDown_evn_temp.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // com_Label_temparame_L0576
            // 
            this.com_Label_temparame_L0576.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_temparame_L0576.ForeColor = System.Drawing.SystemColors.ControlText;
            this.com_Label_temparame_L0576.Location = new System.Drawing.Point(4, 65);
            this.com_Label_temparame_L0576.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.com_Label_temparame_L0576.Name = "com_Label_temparame_L0576";
            this.com_Label_temparame_L0576.Size = new System.Drawing.Size(245, 15);
            this.com_Label_temparame_L0576.TabIndex = 28;
            this.com_Label_temparame_L0576.Text = "测温参数";
            // 
            // numericUpDown_temp_adjust
            // 
            this.numericUpDown_temp_adjust.Amplification = 1;
            this.numericUpDown_temp_adjust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_temp_adjust.DecimalPlaces = 1;
            this.numericUpDown_temp_adjust.IsTempParameter = false;
            this.numericUpDown_temp_adjust.LengthType = LengthStandard.Null;
            this.numericUpDown_temp_adjust.Location = new System.Drawing.Point(11, 281);
            this.numericUpDown_temp_adjust.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDown_temp_adjust.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
            this.numericUpDown_temp_adjust.Name = "numericUpDown_temp_adjust";
            this.numericUpDown_temp_adjust.Size = new System.Drawing.Size(248, 21);
            this.numericUpDown_temp_adjust.Symbol = null;
            this.numericUpDown_temp_adjust.TabIndex = 25;
            this.numericUpDown_temp_adjust.ThousandsSeparator = true;
            this.numericUpDown_temp_adjust.ValueType = TemperatureStandard.C;
            this.numericUpDown_temp_adjust.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // numericUpDown_humidity
            // 
            this.numericUpDown_humidity.Amplification = 1;
            this.numericUpDown_humidity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_humidity.IsTempParameter = true;
            this.numericUpDown_humidity.LengthType = LengthStandard.Null;
            this.numericUpDown_humidity.Location = new System.Drawing.Point(11, 237);
            this.numericUpDown_humidity.Name = "numericUpDown_humidity";
            this.numericUpDown_humidity.Size = new System.Drawing.Size(248, 21);
            this.numericUpDown_humidity.Symbol = "%";
            this.numericUpDown_humidity.TabIndex = 22;
            this.numericUpDown_humidity.ValueType = TemperatureStandard.Null;

            // 
            // UserC_TempParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label_fileName);
            this.Controls.Add(this.button_apply_L0630);
            this.Controls.Add(this.comboBox_objects);
            this.Controls.Add(this.label_object_L20049);
            this.Controls.Add(this.com_UpDown_reflectionTemp);
            this.Controls.Add(this.label_reflectionTemp_L0246);
            this.Controls.Add(this.userC_GridView_emissivity);
            this.Controls.Add(this.numericUpDown_distance);
            this.Controls.Add(this.label_evn_temp_L0245);
            this.Controls.Add(this.numericUpDown_evn_temp);
            this.Controls.Add(this.label_distance_L0247);
            this.Controls.Add(this.label_humidity_L0263);
            this.Controls.Add(this.com_Label_temparame_L0576);
            this.Controls.Add(this.numericUpDown_temp_adjust);
            this.Controls.Add(this.numericUpDown_humidity);
            this.Controls.Add(this.label_temp_adjust_L0264);
            this.Controls.Add(this.pictureBox_hiden);
            this.Name = "UserC_TempParameter";
            this.Size = new System.Drawing.Size(270, 351);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hiden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_reflectionTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_distance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_evn_temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp_adjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_humidity)).EndInit();
          
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Component.Com_UpDown com_UpDown_reflectionTemp;
        private System.Windows.Forms.Label label_reflectionTemp_L0246;
        
        public UserC_ComboboxGridView userC_GridView_emissivity;

        private Component.Com_UpDown numericUpDown_distance;
        private System.Windows.Forms.Label label_evn_temp_L0245;
        private Component.Com_UpDown numericUpDown_evn_temp;
        private System.Windows.Forms.Label label_distance_L0247;
        private System.Windows.Forms.Label label_humidity_L0263;
        private Component.Com_LabelWithDivider com_Label_temparame_L0576;
        private Component.Com_UpDown numericUpDown_temp_adjust;
        private Component.Com_UpDown numericUpDown_humidity;
        private System.Windows.Forms.Label label_temp_adjust_L0264;
        private System.Windows.Forms.Label label_object_L20049;
        private System.Windows.Forms.ComboBox comboBox_objects;
        private System.Windows.Forms.Button button_apply_L0630;
        private System.Windows.Forms.PictureBox pictureBox_hiden;
        private System.Windows.Forms.Label label_fileName;
    }
}
