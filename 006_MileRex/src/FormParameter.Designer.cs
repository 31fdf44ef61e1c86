namespace MileRex
{
    partial class FormParameter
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
            this.label_objectName = new System.Windows.Forms.Label();
            this.comboBox_objectName = new System.Windows.Forms.ComboBox();
            this.groupBox_ThermParameter = new System.Windows.Forms.GroupBox();
            this.label_EffDistance = new System.Windows.Forms.Label();
            this.numericUpDown_distance = new System.Windows.Forms.NumericUpDown();
            this.label_RelHumidity = new System.Windows.Forms.Label();
            this.numericUpDown_humidity = new System.Windows.Forms.NumericUpDown();
            this.label_EntirTemp = new System.Windows.Forms.Label();
            this.numericUpDown_entirTemp = new System.Windows.Forms.NumericUpDown();
            this.label_Radiance = new System.Windows.Forms.Label();
            this.T_tBoxRadiance = new System.Windows.Forms.TextBox();
            this.label_temp_adjust = new System.Windows.Forms.Label();
            this.numericUpDown_tempAdjust = new System.Windows.Forms.NumericUpDown();
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_apply = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.groupBox_ThermParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_distance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_humidity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_entirTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_tempAdjust)).BeginInit();
            this.SuspendLayout();
            // 
            // label_objectName
            // 
            this.label_objectName.AutoSize = true;
            this.label_objectName.Location = new System.Drawing.Point(12, 15);
            this.label_objectName.Name = "label_objectName";
            this.label_objectName.Size = new System.Drawing.Size(41, 12);
            this.label_objectName.Text = "Object";
            // 
            // comboBox_objectName
            // 
            this.comboBox_objectName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_objectName.Location = new System.Drawing.Point(140, 12);
            this.comboBox_objectName.Name = "comboBox_objectName";
            this.comboBox_objectName.Size = new System.Drawing.Size(140, 20);
            this.comboBox_objectName.TabIndex = 0;
            // 
            // groupBox_ThermParameter
            // 
            this.groupBox_ThermParameter.Controls.Add(this.label_EffDistance);
            this.groupBox_ThermParameter.Controls.Add(this.numericUpDown_distance);
            this.groupBox_ThermParameter.Controls.Add(this.label_RelHumidity);
            this.groupBox_ThermParameter.Controls.Add(this.numericUpDown_humidity);
            this.groupBox_ThermParameter.Controls.Add(this.label_EntirTemp);
            this.groupBox_ThermParameter.Controls.Add(this.numericUpDown_entirTemp);
            this.groupBox_ThermParameter.Controls.Add(this.label_Radiance);
            this.groupBox_ThermParameter.Controls.Add(this.T_tBoxRadiance);
            this.groupBox_ThermParameter.Controls.Add(this.label_temp_adjust);
            this.groupBox_ThermParameter.Controls.Add(this.numericUpDown_tempAdjust);
            this.groupBox_ThermParameter.Location = new System.Drawing.Point(12, 42);
            this.groupBox_ThermParameter.Name = "groupBox_ThermParameter";
            this.groupBox_ThermParameter.Size = new System.Drawing.Size(268, 160);
            this.groupBox_ThermParameter.TabIndex = 1;
            this.groupBox_ThermParameter.TabStop = false;
            this.groupBox_ThermParameter.Text = "Parameter";
            // 
            // label_EffDistance
            // 
            this.label_EffDistance.AutoSize = true;
            this.label_EffDistance.Location = new System.Drawing.Point(10, 24);
            this.label_EffDistance.Name = "label_EffDistance";
            this.label_EffDistance.Text = "Distance (m)";
            // 
            // numericUpDown_distance
            // 
            this.numericUpDown_distance.DecimalPlaces = 1;
            this.numericUpDown_distance.Location = new System.Drawing.Point(150, 20);
            this.numericUpDown_distance.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_distance.Name = "numericUpDown_distance";
            this.numericUpDown_distance.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown_distance.TabIndex = 0;
            // 
            // label_RelHumidity
            // 
            this.label_RelHumidity.AutoSize = true;
            this.label_RelHumidity.Location = new System.Drawing.Point(10, 51);
            this.label_RelHumidity.Name = "label_RelHumidity";
            this.label_RelHumidity.Text = "Humidity(%)";
            // 
            // numericUpDown_humidity
            // 
            this.numericUpDown_humidity.Location = new System.Drawing.Point(150, 47);
            this.numericUpDown_humidity.Name = "numericUpDown_humidity";
            this.numericUpDown_humidity.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown_humidity.TabIndex = 1;
            // 
            // label_EntirTemp
            // 
            this.label_EntirTemp.AutoSize = true;
            this.label_EntirTemp.Location = new System.Drawing.Point(10, 78);
            this.label_EntirTemp.Name = "label_EntirTemp";
            this.label_EntirTemp.Text = "Ambient temperature";
            // 
            // numericUpDown_entirTemp
            // 
            this.numericUpDown_entirTemp.DecimalPlaces = 1;
            this.numericUpDown_entirTemp.Location = new System.Drawing.Point(150, 74);
            this.numericUpDown_entirTemp.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDown_entirTemp.Minimum = new decimal(new int[] { 273, 0, 0, -2147483648 });
            this.numericUpDown_entirTemp.Name = "numericUpDown_entirTemp";
            this.numericUpDown_entirTemp.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown_entirTemp.TabIndex = 2;
            // 
            // label_Radiance
            // 
            this.label_Radiance.AutoSize = true;
            this.label_Radiance.Location = new System.Drawing.Point(10, 105);
            this.label_Radiance.Name = "label_Radiance";
            this.label_Radiance.Text = "Emissivity";
            // 
            // T_tBoxRadiance
            // 
            this.T_tBoxRadiance.Location = new System.Drawing.Point(150, 101);
            this.T_tBoxRadiance.Name = "T_tBoxRadiance";
            this.T_tBoxRadiance.Size = new System.Drawing.Size(100, 21);
            this.T_tBoxRadiance.TabIndex = 3;
            this.T_tBoxRadiance.DoubleClick += new System.EventHandler(this.T_tBoxRadiance_DoubleClick);
            // 
            // label_temp_adjust
            // 
            this.label_temp_adjust.AutoSize = true;
            this.label_temp_adjust.Location = new System.Drawing.Point(10, 132);
            this.label_temp_adjust.Name = "label_temp_adjust";
            this.label_temp_adjust.Text = "Temperature adjustment";
            // 
            // numericUpDown_tempAdjust
            // 
            this.numericUpDown_tempAdjust.DecimalPlaces = 1;
            this.numericUpDown_tempAdjust.Location = new System.Drawing.Point(150, 128);
            this.numericUpDown_tempAdjust.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_tempAdjust.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.numericUpDown_tempAdjust.Name = "numericUpDown_tempAdjust";
            this.numericUpDown_tempAdjust.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown_tempAdjust.TabIndex = 4;
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new System.Drawing.Point(43, 212);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 2;
            this.button_Ok.Text = "OK";
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // button_apply
            // 
            this.button_apply.Location = new System.Drawing.Point(124, 212);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new System.Drawing.Size(75, 23);
            this.button_apply.TabIndex = 3;
            this.button_apply.Text = "Apply";
            this.button_apply.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(205, 212);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 4;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // FormParameter
            // 
            this.AcceptButton = this.button_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(292, 247);
            this.Controls.Add(this.label_objectName);
            this.Controls.Add(this.comboBox_objectName);
            this.Controls.Add(this.groupBox_ThermParameter);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.button_apply);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormParameter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormParameter";
            this.groupBox_ThermParameter.ResumeLayout(false);
            this.groupBox_ThermParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_distance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_humidity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_entirTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_tempAdjust)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label label_objectName;
        public System.Windows.Forms.ComboBox comboBox_objectName;
        public System.Windows.Forms.GroupBox groupBox_ThermParameter;
        public System.Windows.Forms.Label label_EffDistance;
        private System.Windows.Forms.NumericUpDown numericUpDown_distance;
        public System.Windows.Forms.Label label_RelHumidity;
        private System.Windows.Forms.NumericUpDown numericUpDown_humidity;
        public System.Windows.Forms.Label label_EntirTemp;
        private System.Windows.Forms.NumericUpDown numericUpDown_entirTemp;
        public System.Windows.Forms.Label label_Radiance;
        public System.Windows.Forms.TextBox T_tBoxRadiance;
        public System.Windows.Forms.Label label_temp_adjust;
        private System.Windows.Forms.NumericUpDown numericUpDown_tempAdjust;
        public System.Windows.Forms.Button button_Ok;
        public System.Windows.Forms.Button button_apply;
        public System.Windows.Forms.Button button_cancel;
    }
}
