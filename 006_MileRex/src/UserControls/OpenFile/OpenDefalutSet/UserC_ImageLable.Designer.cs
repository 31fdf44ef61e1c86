namespace MileRex.UserControls.OpenFile.OpenDefalutSet {
    partial class UserC_ImageLable {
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.groupBox_TempLable_L0385 = new MileRex.Component.CheckGroupBox();
            this.groupBox_referenceTemp_L1060 = new System.Windows.Forms.GroupBox();
            this.label_referenceTemp_L0296 = new System.Windows.Forms.Label();
            this.numericUpDown_referenceTemp = new MileRex.Component.Com_UpDown();
            this.checkBox_maxTemp_L10457 = new System.Windows.Forms.CheckBox();
            this.checkBox_minTemp_L10458 = new System.Windows.Forms.CheckBox();
            this.checkBox_mouseTemp_L0163 = new System.Windows.Forms.CheckBox();
            this.checkBox_centerTemp_L0300 = new System.Windows.Forms.CheckBox();
            this.groupBox_TempLable_L0385.SuspendLayout();
            this.groupBox_referenceTemp_L1060.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_referenceTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_TempLable_L0385
            // 
            this.groupBox_TempLable_L0385.Checked = false;
            this.groupBox_TempLable_L0385.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.groupBox_TempLable_L0385.Controls.Add(this.groupBox_referenceTemp_L1060);
            this.groupBox_TempLable_L0385.Controls.Add(this.checkBox_maxTemp_L10457);
            this.groupBox_TempLable_L0385.Controls.Add(this.checkBox_minTemp_L10458);
            this.groupBox_TempLable_L0385.Controls.Add(this.checkBox_mouseTemp_L0163);
            this.groupBox_TempLable_L0385.Controls.Add(this.checkBox_centerTemp_L0300);
            this.groupBox_TempLable_L0385.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_TempLable_L0385.Location = new System.Drawing.Point(0, 0);
            this.groupBox_TempLable_L0385.Name = "groupBox_TempLable_L0385";
            this.groupBox_TempLable_L0385.Size = new System.Drawing.Size(209, 135);
            this.groupBox_TempLable_L0385.TabIndex = 91;
            this.groupBox_TempLable_L0385.TabStop = false;
            this.groupBox_TempLable_L0385.Text = "温度标记";
            this.groupBox_TempLable_L0385.CheckedChanged += new System.EventHandler(this.groupBox_TempLable_L0385_CheckedChanged);
            // 
            // groupBox_referenceTemp_L1060
            // 
            this.groupBox_referenceTemp_L1060.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_referenceTemp_L1060.Controls.Add(this.label_referenceTemp_L0296);
            this.groupBox_referenceTemp_L1060.Controls.Add(this.numericUpDown_referenceTemp);
            this.groupBox_referenceTemp_L1060.Location = new System.Drawing.Point(6, 66);
            this.groupBox_referenceTemp_L1060.Name = "groupBox_referenceTemp_L1060";
            this.groupBox_referenceTemp_L1060.Size = new System.Drawing.Size(197, 64);
            this.groupBox_referenceTemp_L1060.TabIndex = 71;
            this.groupBox_referenceTemp_L1060.TabStop = false;
            this.groupBox_referenceTemp_L1060.Text = "参照温度";
            // 
            // label_referenceTemp_L0296
            // 
            this.label_referenceTemp_L0296.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_referenceTemp_L0296.AutoSize = true;
            this.label_referenceTemp_L0296.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_referenceTemp_L0296.Location = new System.Drawing.Point(12, 20);
            this.label_referenceTemp_L0296.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_referenceTemp_L0296.Name = "label_referenceTemp_L0296";
            this.label_referenceTemp_L0296.Size = new System.Drawing.Size(29, 12);
            this.label_referenceTemp_L0296.TabIndex = 8;
            this.label_referenceTemp_L0296.Text = "温度";
            // 
            // numericUpDown_referenceTemp
            // 
            this.numericUpDown_referenceTemp.Amplification = 1;
            this.numericUpDown_referenceTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_referenceTemp.DecimalPlaces = 1;
            this.numericUpDown_referenceTemp.IsTempParameter = false;
            this.numericUpDown_referenceTemp.LengthType = LengthStandard.Null;
            this.numericUpDown_referenceTemp.Location = new System.Drawing.Point(14, 37);
            this.numericUpDown_referenceTemp.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_referenceTemp.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.numericUpDown_referenceTemp.Name = "numericUpDown_referenceTemp";
            this.numericUpDown_referenceTemp.Size = new System.Drawing.Size(168, 21);
            this.numericUpDown_referenceTemp.Symbol = null;
            this.numericUpDown_referenceTemp.TabIndex = 7;
            this.numericUpDown_referenceTemp.ThousandsSeparator = true;
            this.numericUpDown_referenceTemp.ValueType = TemperatureStandard.C;
            // 
            // checkBox_maxTemp_L10457
            // 
            this.checkBox_maxTemp_L10457.AutoSize = true;
            this.checkBox_maxTemp_L10457.Location = new System.Drawing.Point(13, 21);
            this.checkBox_maxTemp_L10457.Name = "checkBox_maxTemp_L10457";
            this.checkBox_maxTemp_L10457.Size = new System.Drawing.Size(72, 16);
            this.checkBox_maxTemp_L10457.TabIndex = 65;
            this.checkBox_maxTemp_L10457.Text = "最高温度";
            this.checkBox_maxTemp_L10457.UseVisualStyleBackColor = true;
            this.checkBox_maxTemp_L10457.CheckedChanged += new System.EventHandler(this.checkBox_maxTemp_L10457_CheckedChanged);
            // 
            // checkBox_minTemp_L10458
            // 
            this.checkBox_minTemp_L10458.AutoSize = true;
            this.checkBox_minTemp_L10458.Location = new System.Drawing.Point(115, 21);
            this.checkBox_minTemp_L10458.Name = "checkBox_minTemp_L10458";
            this.checkBox_minTemp_L10458.Size = new System.Drawing.Size(72, 16);
            this.checkBox_minTemp_L10458.TabIndex = 66;
            this.checkBox_minTemp_L10458.Text = "最低温度";
            this.checkBox_minTemp_L10458.UseVisualStyleBackColor = true;
            this.checkBox_minTemp_L10458.CheckedChanged += new System.EventHandler(this.checkBox_minTemp_L10458_CheckedChanged);
            // 
            // checkBox_mouseTemp_L0163
            // 
            this.checkBox_mouseTemp_L0163.AutoSize = true;
            this.checkBox_mouseTemp_L0163.Location = new System.Drawing.Point(13, 44);
            this.checkBox_mouseTemp_L0163.Name = "checkBox_mouseTemp_L0163";
            this.checkBox_mouseTemp_L0163.Size = new System.Drawing.Size(84, 16);
            this.checkBox_mouseTemp_L0163.TabIndex = 69;
            this.checkBox_mouseTemp_L0163.Text = "光标处温度";
            this.checkBox_mouseTemp_L0163.UseVisualStyleBackColor = true;
            this.checkBox_mouseTemp_L0163.CheckedChanged += new System.EventHandler(this.checkBox_centerTemp_L0300_CheckedChanged);
            // 
            // checkBox_centerTemp_L0300
            // 
            this.checkBox_centerTemp_L0300.AutoSize = true;
            this.checkBox_centerTemp_L0300.Location = new System.Drawing.Point(115, 44);
            this.checkBox_centerTemp_L0300.Name = "checkBox_centerTemp_L0300";
            this.checkBox_centerTemp_L0300.Size = new System.Drawing.Size(60, 16);
            this.checkBox_centerTemp_L0300.TabIndex = 70;
            this.checkBox_centerTemp_L0300.Text = "中心点";
            this.checkBox_centerTemp_L0300.UseVisualStyleBackColor = true;
            this.checkBox_centerTemp_L0300.CheckedChanged += new System.EventHandler(this.checkBox_centerTemp_L0300_CheckedChanged);
            // 
            // UserC_ImageLable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_TempLable_L0385);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserC_ImageLable";
            this.Size = new System.Drawing.Size(209, 135);
            this.groupBox_TempLable_L0385.ResumeLayout(false);
            this.groupBox_TempLable_L0385.PerformLayout();
            this.groupBox_referenceTemp_L1060.ResumeLayout(false);
            this.groupBox_referenceTemp_L1060.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_referenceTemp)).EndInit();
            this.ResumeLayout(false);

        }

        private MileRex.Component.CheckGroupBox groupBox_TempLable_L0385;
        private System.Windows.Forms.CheckBox checkBox_maxTemp_L10457;
        private System.Windows.Forms.CheckBox checkBox_minTemp_L10458;
        private System.Windows.Forms.CheckBox checkBox_mouseTemp_L0163;
        private System.Windows.Forms.CheckBox checkBox_centerTemp_L0300;
        private System.Windows.Forms.GroupBox groupBox_referenceTemp_L1060;
        private System.Windows.Forms.Label label_referenceTemp_L0296;
        private MileRex.Component.Com_UpDown numericUpDown_referenceTemp;

        #endregion
    }
}
