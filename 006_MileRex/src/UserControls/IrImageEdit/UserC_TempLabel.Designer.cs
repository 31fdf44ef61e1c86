using CSOpenGL;
using MileRex.Component;

namespace MileRex.UserControls.IrImageEdit
{
    partial class UserC_TempLabel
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.checkBox_ShowAD_L0298 = new System.Windows.Forms.CheckBox();
            this.button_default = new System.Windows.Forms.Button();
            this.groupBox_DiffTemp_L0299 = new System.Windows.Forms.GroupBox();
            this.radioButton_minDiff_L0397 = new System.Windows.Forms.RadioButton();
            this.radioButton_maxDiff_L08301 = new System.Windows.Forms.RadioButton();
            this.com_SelectColors_maxTempDiff = new MileRex.Component.Com_SelectColors();
            this.groupBox_referenceTemp_L1060 = new MileRex.Component.CheckGroupBox();
            this.numericUpDown_referenceTemp = new MileRex.Component.Com_UpDown();
            this.label_referenceTemp_L0296 = new System.Windows.Forms.Label();
            this.checkGroupBox_maxTemp_L08301 = new MileRex.Component.CheckGroupBox();
            this.checkBox_maxTemp_temp_L0296 = new System.Windows.Forms.CheckBox();
            this.com_Colors_maxTemp_Color = new MileRex.Component.Com_SelectColors();
            this.checkBox_maxTemp_loction_L0297 = new System.Windows.Forms.CheckBox();
            this.checkGroupBox_minTemp_L0397 = new MileRex.Component.CheckGroupBox();
            this.checkBox_minTemp_temp_L0296 = new System.Windows.Forms.CheckBox();
            this.com_Colors_minTemp_Color = new MileRex.Component.Com_SelectColors();
            this.checkBox_minTemp_loction_L0297 = new System.Windows.Forms.CheckBox();
            this.checkGroupBox_centerTemp_L0300 = new MileRex.Component.CheckGroupBox();
            this.checkBox_center_temp_L0296 = new System.Windows.Forms.CheckBox();
            this.com_Colors_center_Color = new MileRex.Component.Com_SelectColors();
            this.checkBox_center_location_L0297 = new System.Windows.Forms.CheckBox();
            this.checkGroupBox_mouseTemp_L0163 = new MileRex.Component.CheckGroupBox();
            this.checkBox_mouseTemp_temp_L0296 = new System.Windows.Forms.CheckBox();
            this.com_Colors_mouseTemp_Color = new MileRex.Component.Com_SelectColors();
            this.checkBox_mouseTemp_loction_L0297 = new System.Windows.Forms.CheckBox();
            this.com_Label_IRlabelSet_L0294 = new MileRex.Component.Com_LabelWithDivider();
            this.groupBox_DiffTemp_L0299.SuspendLayout();
            this.groupBox_referenceTemp_L1060.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_referenceTemp)).BeginInit();
            this.checkGroupBox_maxTemp_L08301.SuspendLayout();
            this.checkGroupBox_minTemp_L0397.SuspendLayout();
            this.checkGroupBox_centerTemp_L0300.SuspendLayout();
            this.checkGroupBox_mouseTemp_L0163.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_ShowAD_L0298
            // 
            this.checkBox_ShowAD_L0298.AutoSize = true;
            this.checkBox_ShowAD_L0298.ForeColor = System.Drawing.Color.Black;
            this.checkBox_ShowAD_L0298.Location = new System.Drawing.Point(12, 401);
            this.checkBox_ShowAD_L0298.Name = "checkBox_ShowAD_L0298";
            this.checkBox_ShowAD_L0298.Size = new System.Drawing.Size(84, 16);
            this.checkBox_ShowAD_L0298.TabIndex = 20;
            this.checkBox_ShowAD_L0298.Text = "显示能量值";
            this.checkBox_ShowAD_L0298.UseVisualStyleBackColor = true;
            // 
            // button_default
            // 
            this.button_default.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_default.AutoSize = true;
            this.button_default.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_default.Location = new System.Drawing.Point(277, 400);
            this.button_default.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.button_default.MinimumSize = new System.Drawing.Size(75, 25);
            this.button_default.Name = "button_default";
            this.button_default.Size = new System.Drawing.Size(75, 25);
            this.button_default.TabIndex = 25;
            this.button_default.Text = "默认(&D)";
            this.button_default.UseVisualStyleBackColor = true;
            this.button_default.Visible = false;
            this.button_default.Click += new System.EventHandler(this.button_default_Click);
            // 
            // groupBox_DiffTemp_L0299
            // 
            this.groupBox_DiffTemp_L0299.Controls.Add(this.radioButton_minDiff_L0397);
            this.groupBox_DiffTemp_L0299.Controls.Add(this.radioButton_maxDiff_L08301);
            this.groupBox_DiffTemp_L0299.Controls.Add(this.com_SelectColors_maxTempDiff);
            this.groupBox_DiffTemp_L0299.Location = new System.Drawing.Point(12, 311);
            this.groupBox_DiffTemp_L0299.Name = "groupBox_DiffTemp_L0299";
            this.groupBox_DiffTemp_L0299.Size = new System.Drawing.Size(168, 83);
            this.groupBox_DiffTemp_L0299.TabIndex = 27;
            this.groupBox_DiffTemp_L0299.TabStop = false;
            this.groupBox_DiffTemp_L0299.Text = "温差";
            // 
            // radioButton_minDiff_L0397
            // 
            this.radioButton_minDiff_L0397.AutoSize = true;
            this.radioButton_minDiff_L0397.Location = new System.Drawing.Point(23, 40);
            this.radioButton_minDiff_L0397.Name = "radioButton_minDiff_L0397";
            this.radioButton_minDiff_L0397.Size = new System.Drawing.Size(71, 16);
            this.radioButton_minDiff_L0397.TabIndex = 30;
            this.radioButton_minDiff_L0397.TabStop = true;
            this.radioButton_minDiff_L0397.Text = "最低温度";
            this.radioButton_minDiff_L0397.UseVisualStyleBackColor = true;
            // 
            // radioButton_maxDiff_L08301
            // 
            this.radioButton_maxDiff_L08301.AutoSize = true;
            this.radioButton_maxDiff_L08301.Location = new System.Drawing.Point(23, 18);
            this.radioButton_maxDiff_L08301.Name = "radioButton_maxDiff_L08301";
            this.radioButton_maxDiff_L08301.Size = new System.Drawing.Size(71, 16);
            this.radioButton_maxDiff_L08301.TabIndex = 29;
            this.radioButton_maxDiff_L08301.TabStop = true;
            this.radioButton_maxDiff_L08301.Text = "最高温度";
            this.radioButton_maxDiff_L08301.UseVisualStyleBackColor = true;
            // 
            // com_SelectColors_maxTempDiff
            // 
            this.com_SelectColors_maxTempDiff.Location = new System.Drawing.Point(20, 59);
            this.com_SelectColors_maxTempDiff.Name = "com_SelectColors_maxTempDiff";
            this.com_SelectColors_maxTempDiff.SelectColor = System.Drawing.Color.Cyan;
            this.com_SelectColors_maxTempDiff.Size = new System.Drawing.Size(121, 19);
            this.com_SelectColors_maxTempDiff.TabIndex = 28;
            // 
            // groupBox_referenceTemp_L1060
            // 
            this.groupBox_referenceTemp_L1060.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_referenceTemp_L1060.Checked = false;
            this.groupBox_referenceTemp_L1060.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.groupBox_referenceTemp_L1060.Controls.Add(this.numericUpDown_referenceTemp);
            this.groupBox_referenceTemp_L1060.Controls.Add(this.label_referenceTemp_L0296);
            this.groupBox_referenceTemp_L1060.Location = new System.Drawing.Point(186, 311);
            this.groupBox_referenceTemp_L1060.Name = "groupBox_referenceTemp_L1060";
            this.groupBox_referenceTemp_L1060.Size = new System.Drawing.Size(166, 83);
            this.groupBox_referenceTemp_L1060.TabIndex = 28;
            this.groupBox_referenceTemp_L1060.TabStop = false;
            this.groupBox_referenceTemp_L1060.Text = "参照温度";
            // 
            // numericUpDown_referenceTemp
            // 
            this.numericUpDown_referenceTemp.Amplification = 1;
            this.numericUpDown_referenceTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_referenceTemp.DecimalPlaces = 1;
            this.numericUpDown_referenceTemp.IsTempParameter = false;
            this.numericUpDown_referenceTemp.LengthType = LengthStandard.Null;
            this.numericUpDown_referenceTemp.Location = new System.Drawing.Point(14, 39);
            this.numericUpDown_referenceTemp.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_referenceTemp.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.numericUpDown_referenceTemp.Name = "numericUpDown_referenceTemp";
            this.numericUpDown_referenceTemp.Size = new System.Drawing.Size(137, 21);
            this.numericUpDown_referenceTemp.Symbol = null;
            this.numericUpDown_referenceTemp.TabIndex = 7;
            this.numericUpDown_referenceTemp.ThousandsSeparator = true;
            this.numericUpDown_referenceTemp.ValueType = TemperatureStandard.C;
            // 
            // label_referenceTemp_L0296
            // 
            this.label_referenceTemp_L0296.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_referenceTemp_L0296.AutoSize = true;
            this.label_referenceTemp_L0296.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_referenceTemp_L0296.Location = new System.Drawing.Point(12, 22);
            this.label_referenceTemp_L0296.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_referenceTemp_L0296.Name = "label_referenceTemp_L0296";
            this.label_referenceTemp_L0296.Size = new System.Drawing.Size(29, 12);
            this.label_referenceTemp_L0296.TabIndex = 8;
            this.label_referenceTemp_L0296.Text = "温度";
            // 
            // checkGroupBox_maxTemp_L08301
            // 
            this.checkGroupBox_maxTemp_L08301.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkGroupBox_maxTemp_L08301.Controls.Add(this.checkBox_maxTemp_temp_L0296);
            this.checkGroupBox_maxTemp_L08301.Controls.Add(this.com_Colors_maxTemp_Color);
            this.checkGroupBox_maxTemp_L08301.Controls.Add(this.checkBox_maxTemp_loction_L0297);
            this.checkGroupBox_maxTemp_L08301.Location = new System.Drawing.Point(12, 23);
            this.checkGroupBox_maxTemp_L08301.Name = "checkGroupBox_maxTemp_L08301";
            this.checkGroupBox_maxTemp_L08301.Size = new System.Drawing.Size(340, 65);
            this.checkGroupBox_maxTemp_L08301.TabIndex = 13;
            this.checkGroupBox_maxTemp_L08301.TabStop = false;
            this.checkGroupBox_maxTemp_L08301.Text = "最高温度";
            // 
            // checkBox_maxTemp_temp_L0296
            // 
            this.checkBox_maxTemp_temp_L0296.AutoSize = true;
            this.checkBox_maxTemp_temp_L0296.Location = new System.Drawing.Point(21, 20);
            this.checkBox_maxTemp_temp_L0296.Name = "checkBox_maxTemp_temp_L0296";
            this.checkBox_maxTemp_temp_L0296.Size = new System.Drawing.Size(48, 16);
            this.checkBox_maxTemp_temp_L0296.TabIndex = 0;
            this.checkBox_maxTemp_temp_L0296.Text = "温度";
            this.checkBox_maxTemp_temp_L0296.UseVisualStyleBackColor = true;
            // 
            // com_Colors_maxTemp_Color
            // 
            this.com_Colors_maxTemp_Color.Location = new System.Drawing.Point(18, 40);
            this.com_Colors_maxTemp_Color.Name = "com_Colors_maxTemp_Color";
            this.com_Colors_maxTemp_Color.SelectColor = System.Drawing.Color.Red;
            this.com_Colors_maxTemp_Color.Size = new System.Drawing.Size(121, 19);
            this.com_Colors_maxTemp_Color.TabIndex = 3;
            // 
            // checkBox_maxTemp_loction_L0297
            // 
            this.checkBox_maxTemp_loction_L0297.AutoSize = true;
            this.checkBox_maxTemp_loction_L0297.Location = new System.Drawing.Point(188, 20);
            this.checkBox_maxTemp_loction_L0297.Name = "checkBox_maxTemp_loction_L0297";
            this.checkBox_maxTemp_loction_L0297.Size = new System.Drawing.Size(48, 16);
            this.checkBox_maxTemp_loction_L0297.TabIndex = 1;
            this.checkBox_maxTemp_loction_L0297.Text = "坐标";
            this.checkBox_maxTemp_loction_L0297.UseVisualStyleBackColor = true;
            // 
            // checkGroupBox_minTemp_L0397
            // 
            this.checkGroupBox_minTemp_L0397.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkGroupBox_minTemp_L0397.Controls.Add(this.checkBox_minTemp_temp_L0296);
            this.checkGroupBox_minTemp_L0397.Controls.Add(this.com_Colors_minTemp_Color);
            this.checkGroupBox_minTemp_L0397.Controls.Add(this.checkBox_minTemp_loction_L0297);
            this.checkGroupBox_minTemp_L0397.Location = new System.Drawing.Point(12, 94);
            this.checkGroupBox_minTemp_L0397.Name = "checkGroupBox_minTemp_L0397";
            this.checkGroupBox_minTemp_L0397.Size = new System.Drawing.Size(340, 65);
            this.checkGroupBox_minTemp_L0397.TabIndex = 14;
            this.checkGroupBox_minTemp_L0397.TabStop = false;
            this.checkGroupBox_minTemp_L0397.Text = "最低温度";
            // 
            // checkBox_minTemp_temp_L0296
            // 
            this.checkBox_minTemp_temp_L0296.AutoSize = true;
            this.checkBox_minTemp_temp_L0296.Location = new System.Drawing.Point(21, 20);
            this.checkBox_minTemp_temp_L0296.Name = "checkBox_minTemp_temp_L0296";
            this.checkBox_minTemp_temp_L0296.Size = new System.Drawing.Size(48, 16);
            this.checkBox_minTemp_temp_L0296.TabIndex = 0;
            this.checkBox_minTemp_temp_L0296.Text = "温度";
            this.checkBox_minTemp_temp_L0296.UseVisualStyleBackColor = true;
            // 
            // com_Colors_minTemp_Color
            // 
            this.com_Colors_minTemp_Color.Location = new System.Drawing.Point(18, 39);
            this.com_Colors_minTemp_Color.Name = "com_Colors_minTemp_Color";
            this.com_Colors_minTemp_Color.SelectColor = System.Drawing.Color.Lime;
            this.com_Colors_minTemp_Color.Size = new System.Drawing.Size(121, 19);
            this.com_Colors_minTemp_Color.TabIndex = 4;
            // 
            // checkBox_minTemp_loction_L0297
            // 
            this.checkBox_minTemp_loction_L0297.AutoSize = true;
            this.checkBox_minTemp_loction_L0297.Location = new System.Drawing.Point(188, 20);
            this.checkBox_minTemp_loction_L0297.Name = "checkBox_minTemp_loction_L0297";
            this.checkBox_minTemp_loction_L0297.Size = new System.Drawing.Size(48, 16);
            this.checkBox_minTemp_loction_L0297.TabIndex = 1;
            this.checkBox_minTemp_loction_L0297.Text = "坐标";
            this.checkBox_minTemp_loction_L0297.UseVisualStyleBackColor = true;
            // 
            // checkGroupBox_centerTemp_L0300
            // 
            this.checkGroupBox_centerTemp_L0300.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkGroupBox_centerTemp_L0300.Controls.Add(this.checkBox_center_temp_L0296);
            this.checkGroupBox_centerTemp_L0300.Controls.Add(this.com_Colors_center_Color);
            this.checkGroupBox_centerTemp_L0300.Controls.Add(this.checkBox_center_location_L0297);
            this.checkGroupBox_centerTemp_L0300.Location = new System.Drawing.Point(12, 237);
            this.checkGroupBox_centerTemp_L0300.Name = "checkGroupBox_centerTemp_L0300";
            this.checkGroupBox_centerTemp_L0300.Size = new System.Drawing.Size(340, 65);
            this.checkGroupBox_centerTemp_L0300.TabIndex = 15;
            this.checkGroupBox_centerTemp_L0300.TabStop = false;
            this.checkGroupBox_centerTemp_L0300.Text = "中心点";
            // 
            // checkBox_center_temp_L0296
            // 
            this.checkBox_center_temp_L0296.AutoSize = true;
            this.checkBox_center_temp_L0296.Location = new System.Drawing.Point(21, 20);
            this.checkBox_center_temp_L0296.Name = "checkBox_center_temp_L0296";
            this.checkBox_center_temp_L0296.Size = new System.Drawing.Size(48, 16);
            this.checkBox_center_temp_L0296.TabIndex = 0;
            this.checkBox_center_temp_L0296.Text = "温度";
            this.checkBox_center_temp_L0296.UseVisualStyleBackColor = true;
            // 
            // com_Colors_center_Color
            // 
            this.com_Colors_center_Color.Location = new System.Drawing.Point(18, 39);
            this.com_Colors_center_Color.Name = "com_Colors_center_Color";
            this.com_Colors_center_Color.SelectColor = System.Drawing.Color.Blue;
            this.com_Colors_center_Color.Size = new System.Drawing.Size(121, 19);
            this.com_Colors_center_Color.TabIndex = 3;
            // 
            // checkBox_center_location_L0297
            // 
            this.checkBox_center_location_L0297.AutoSize = true;
            this.checkBox_center_location_L0297.Location = new System.Drawing.Point(188, 20);
            this.checkBox_center_location_L0297.Name = "checkBox_center_location_L0297";
            this.checkBox_center_location_L0297.Size = new System.Drawing.Size(48, 16);
            this.checkBox_center_location_L0297.TabIndex = 1;
            this.checkBox_center_location_L0297.Text = "坐标";
            this.checkBox_center_location_L0297.UseVisualStyleBackColor = true;
            // 
            // checkGroupBox_mouseTemp_L0163
            // 
            this.checkGroupBox_mouseTemp_L0163.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkGroupBox_mouseTemp_L0163.Controls.Add(this.checkBox_mouseTemp_temp_L0296);
            this.checkGroupBox_mouseTemp_L0163.Controls.Add(this.com_Colors_mouseTemp_Color);
            this.checkGroupBox_mouseTemp_L0163.Controls.Add(this.checkBox_mouseTemp_loction_L0297);
            this.checkGroupBox_mouseTemp_L0163.Enabled = false;
            this.checkGroupBox_mouseTemp_L0163.Location = new System.Drawing.Point(12, 166);
            this.checkGroupBox_mouseTemp_L0163.Name = "checkGroupBox_mouseTemp_L0163";
            this.checkGroupBox_mouseTemp_L0163.Size = new System.Drawing.Size(340, 65);
            this.checkGroupBox_mouseTemp_L0163.TabIndex = 15;
            this.checkGroupBox_mouseTemp_L0163.TabStop = false;
            this.checkGroupBox_mouseTemp_L0163.Text = "光标处温度";
            // 
            // checkBox_mouseTemp_temp_L0296
            // 
            this.checkBox_mouseTemp_temp_L0296.AutoSize = true;
            this.checkBox_mouseTemp_temp_L0296.Location = new System.Drawing.Point(21, 20);
            this.checkBox_mouseTemp_temp_L0296.Name = "checkBox_mouseTemp_temp_L0296";
            this.checkBox_mouseTemp_temp_L0296.Size = new System.Drawing.Size(48, 16);
            this.checkBox_mouseTemp_temp_L0296.TabIndex = 0;
            this.checkBox_mouseTemp_temp_L0296.Text = "温度";
            this.checkBox_mouseTemp_temp_L0296.UseVisualStyleBackColor = true;
            // 
            // com_Colors_mouseTemp_Color
            // 
            this.com_Colors_mouseTemp_Color.Location = new System.Drawing.Point(18, 39);
            this.com_Colors_mouseTemp_Color.Name = "com_Colors_mouseTemp_Color";
            this.com_Colors_mouseTemp_Color.SelectColor = System.Drawing.Color.Yellow;
            this.com_Colors_mouseTemp_Color.Size = new System.Drawing.Size(121, 19);
            this.com_Colors_mouseTemp_Color.TabIndex = 3;
            // 
            // checkBox_mouseTemp_loction_L0297
            // 
            this.checkBox_mouseTemp_loction_L0297.AutoSize = true;
            this.checkBox_mouseTemp_loction_L0297.Location = new System.Drawing.Point(188, 20);
            this.checkBox_mouseTemp_loction_L0297.Name = "checkBox_mouseTemp_loction_L0297";
            this.checkBox_mouseTemp_loction_L0297.Size = new System.Drawing.Size(48, 16);
            this.checkBox_mouseTemp_loction_L0297.TabIndex = 1;
            this.checkBox_mouseTemp_loction_L0297.Text = "坐标";
            this.checkBox_mouseTemp_loction_L0297.UseVisualStyleBackColor = true;
            // 
            // com_Label_IRlabelSet_L0294
            // 
            this.com_Label_IRlabelSet_L0294.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_IRlabelSet_L0294.BackColor = System.Drawing.Color.Transparent;
            this.com_Label_IRlabelSet_L0294.ForeColor = System.Drawing.SystemColors.ControlText;
            this.com_Label_IRlabelSet_L0294.Location = new System.Drawing.Point(3, 3);
            this.com_Label_IRlabelSet_L0294.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.com_Label_IRlabelSet_L0294.Name = "com_Label_IRlabelSet_L0294";
            this.com_Label_IRlabelSet_L0294.Size = new System.Drawing.Size(349, 15);
            this.com_Label_IRlabelSet_L0294.TabIndex = 4;
            this.com_Label_IRlabelSet_L0294.Text = "标记设置";
            // 
            // UserC_TempLabel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_referenceTemp_L1060);
            this.Controls.Add(this.groupBox_DiffTemp_L0299);
            this.Controls.Add(this.checkBox_ShowAD_L0298);
            this.Controls.Add(this.checkGroupBox_maxTemp_L08301);
            this.Controls.Add(this.checkGroupBox_minTemp_L0397);
            this.Controls.Add(this.checkGroupBox_centerTemp_L0300);
            this.Controls.Add(this.button_default);
            this.Controls.Add(this.checkGroupBox_mouseTemp_L0163);
            this.Controls.Add(this.com_Label_IRlabelSet_L0294);
            this.Name = "UserC_TempLabel";
            this.Size = new System.Drawing.Size(362, 428);
            this.Load += new System.EventHandler(this.UserC_TempLabel_Load);
            this.groupBox_DiffTemp_L0299.ResumeLayout(false);
            this.groupBox_DiffTemp_L0299.PerformLayout();
            this.groupBox_referenceTemp_L1060.ResumeLayout(false);
            this.groupBox_referenceTemp_L1060.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_referenceTemp)).EndInit();
            this.checkGroupBox_maxTemp_L08301.ResumeLayout(false);
            this.checkGroupBox_maxTemp_L08301.PerformLayout();
            this.checkGroupBox_minTemp_L0397.ResumeLayout(false);
            this.checkGroupBox_minTemp_L0397.PerformLayout();
            this.checkGroupBox_centerTemp_L0300.ResumeLayout(false);
            this.checkGroupBox_centerTemp_L0300.PerformLayout();
            this.checkGroupBox_mouseTemp_L0163.ResumeLayout(false);
            this.checkGroupBox_mouseTemp_L0163.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MileRex.Component.Com_LabelWithDivider com_Label_IRlabelSet_L0294;
        private System.Windows.Forms.CheckBox checkBox_maxTemp_loction_L0297;
        private System.Windows.Forms.CheckBox checkBox_maxTemp_temp_L0296;
        private MileRex.Component.CheckGroupBox checkGroupBox_maxTemp_L08301;
        private MileRex.Component.CheckGroupBox checkGroupBox_minTemp_L0397;
        private System.Windows.Forms.CheckBox checkBox_minTemp_temp_L0296;
        private System.Windows.Forms.CheckBox checkBox_minTemp_loction_L0297;
        private MileRex.Component.CheckGroupBox checkGroupBox_mouseTemp_L0163;
        private System.Windows.Forms.CheckBox checkBox_mouseTemp_temp_L0296;
        private System.Windows.Forms.CheckBox checkBox_mouseTemp_loction_L0297;
        private System.Windows.Forms.CheckBox checkBox_ShowAD_L0298;
        private MileRex.Component.Com_SelectColors com_Colors_mouseTemp_Color;
        private MileRex.Component.Com_SelectColors com_Colors_minTemp_Color;
        private MileRex.Component.Com_SelectColors com_Colors_maxTemp_Color;
        public System.Windows.Forms.Button button_default;
        private MileRex.Component.Com_SelectColors com_Colors_center_Color;
        private System.Windows.Forms.CheckBox checkBox_center_location_L0297;
        private System.Windows.Forms.CheckBox checkBox_center_temp_L0296;
        private MileRex.Component.CheckGroupBox checkGroupBox_centerTemp_L0300;
        private System.Windows.Forms.GroupBox groupBox_DiffTemp_L0299;
        private MileRex.Component.CheckGroupBox groupBox_referenceTemp_L1060;
        private System.Windows.Forms.RadioButton radioButton_minDiff_L0397;
        private System.Windows.Forms.RadioButton radioButton_maxDiff_L08301;
        private MileRex.Component.Com_SelectColors com_SelectColors_maxTempDiff;
        private System.Windows.Forms.Label label_referenceTemp_L0296;
        private MileRex.Component.Com_UpDown numericUpDown_referenceTemp;
    }
}
