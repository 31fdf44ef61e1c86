using MileRex.Business;
using MileRex.Component;

namespace MileRex.UserControls.RealTimeRecord
{
    partial class UserC_Record_Filter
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_highSpeedRecord_L1043 = new System.Windows.Forms.CheckBox();
            this.checkGroupBox_frameFilter_L10456 = new MileRex.Component.CheckGroupBox();
            this.com_UpDown_maxTemp = new MileRex.Component.Com_UpDown();
            this.com_UpDown_minTemp = new MileRex.Component.Com_UpDown();
            this.label_filterType_L104561 = new System.Windows.Forms.Label();
            this.comboBox_tempFilter_L0179 = new System.Windows.Forms.ComboBox();
            this.label_maxTemp_L10050 = new System.Windows.Forms.Label();
            this.label_minTemp_L10051 = new System.Windows.Forms.Label();
            this.com_LabelWithDivider1 = new MileRex.Component.Com_LabelWithDivider();
            this.checkGroupBox_frameFilter_L10456.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_maxTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_minTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox_highSpeedRecord_L1043
            // 
            this.checkBox_highSpeedRecord_L1043.AutoSize = true;
            this.checkBox_highSpeedRecord_L1043.Location = new System.Drawing.Point(22, 5);
            this.checkBox_highSpeedRecord_L1043.Name = "checkBox_highSpeedRecord_L1043";
            this.checkBox_highSpeedRecord_L1043.Size = new System.Drawing.Size(72, 16);
            this.checkBox_highSpeedRecord_L1043.TabIndex = 61;
            this.checkBox_highSpeedRecord_L1043.Text = "高速录像";
            this.checkBox_highSpeedRecord_L1043.UseVisualStyleBackColor = true;
            this.checkBox_highSpeedRecord_L1043.CheckedChanged += new System.EventHandler(this.checkBox_highSpeedRecord_L1043_CheckedChanged);
            // 
            // checkGroupBox_frameFilter_L10456
            // 
            this.checkGroupBox_frameFilter_L10456.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkGroupBox_frameFilter_L10456.Controls.Add(this.label_filterType_L104561);
            this.checkGroupBox_frameFilter_L10456.Controls.Add(this.label_minTemp_L10051);
            this.checkGroupBox_frameFilter_L10456.Controls.Add(this.com_UpDown_minTemp);
            this.checkGroupBox_frameFilter_L10456.Controls.Add(this.com_UpDown_maxTemp);
            this.checkGroupBox_frameFilter_L10456.Controls.Add(this.comboBox_tempFilter_L0179);
            this.checkGroupBox_frameFilter_L10456.Controls.Add(this.label_maxTemp_L10050);
            this.checkGroupBox_frameFilter_L10456.Location = new System.Drawing.Point(12, 27);
            this.checkGroupBox_frameFilter_L10456.Name = "checkGroupBox_frameFilter_L10456";
            this.checkGroupBox_frameFilter_L10456.Size = new System.Drawing.Size(376, 108);
            this.checkGroupBox_frameFilter_L10456.TabIndex = 0;
            this.checkGroupBox_frameFilter_L10456.TabStop = false;
            this.checkGroupBox_frameFilter_L10456.Text = "帧筛选";
            this.checkGroupBox_frameFilter_L10456.CheckStateChanged += new System.EventHandler(this.checkGroupBox_frameFilter_CheckStateChanged);
            // 
            // com_UpDown_maxTemp
            // 
            this.com_UpDown_maxTemp.Amplification = 1;
            this.com_UpDown_maxTemp.IsTempParameter = false;
            this.com_UpDown_maxTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_maxTemp.Location = new System.Drawing.Point(10, 83);
            this.com_UpDown_maxTemp.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.com_UpDown_maxTemp.Minimum = new decimal(new int[] {
            273,
            0,
            0,
            -2147483648});
            this.com_UpDown_maxTemp.Name = "com_UpDown_maxTemp";
            this.com_UpDown_maxTemp.Size = new System.Drawing.Size(120, 21);
            this.com_UpDown_maxTemp.Symbol = null;
            this.com_UpDown_maxTemp.TabIndex = 81;
            this.com_UpDown_maxTemp.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.com_UpDown_maxTemp.ValueType = TemperatureStandard.Null;
            this.com_UpDown_maxTemp.ValueChanged += new System.EventHandler(this.com_UpDown_maxTemp_ValueChanged);
            // 
            // com_UpDown_minTemp
            // 
            this.com_UpDown_minTemp.Amplification = 1;
            this.com_UpDown_minTemp.IsTempParameter = false;
            this.com_UpDown_minTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_minTemp.Location = new System.Drawing.Point(8, 43);
            this.com_UpDown_minTemp.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.com_UpDown_minTemp.Minimum = new decimal(new int[] {
            273,
            0,
            0,
            -2147483648});
            this.com_UpDown_minTemp.Name = "com_UpDown_minTemp";
            this.com_UpDown_minTemp.Size = new System.Drawing.Size(120, 21);
            this.com_UpDown_minTemp.Symbol = null;
            this.com_UpDown_minTemp.TabIndex = 80;
            this.com_UpDown_minTemp.ValueType = TemperatureStandard.Null;
            this.com_UpDown_minTemp.ValueChanged += new System.EventHandler(this.com_UpDown_minTemp_ValueChanged);
            // 
            // label_filterType_L104561
            // 
            this.label_filterType_L104561.AutoSize = true;
            this.label_filterType_L104561.Location = new System.Drawing.Point(209, 27);
            this.label_filterType_L104561.Name = "label_filterType_L104561";
            this.label_filterType_L104561.Size = new System.Drawing.Size(53, 12);
            this.label_filterType_L104561.TabIndex = 79;
            this.label_filterType_L104561.Text = "温度范围";
            // 
            // comboBox_tempFilter_L0179
            // 
            this.comboBox_tempFilter_L0179.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_tempFilter_L0179.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tempFilter_L0179.FormattingEnabled = true;
            this.comboBox_tempFilter_L0179.Items.AddRange(new object[] {
            "低于最高温度",
            "高于最高温度",
            "低于最低温度",
            "高于最低温度",
            "最低最高温度范围内",
            "最低最高温度范围外"});
            this.comboBox_tempFilter_L0179.Location = new System.Drawing.Point(211, 43);
            this.comboBox_tempFilter_L0179.Name = "comboBox_tempFilter_L0179";
            this.comboBox_tempFilter_L0179.Size = new System.Drawing.Size(120, 20);
            this.comboBox_tempFilter_L0179.TabIndex = 78;
            this.comboBox_tempFilter_L0179.SelectedIndexChanged += new System.EventHandler(this.comboBox_tempFilter_L0179_SelectedIndexChanged);
            // 
            // label_maxTemp_L10050
            // 
            this.label_maxTemp_L10050.AutoSize = true;
            this.label_maxTemp_L10050.Location = new System.Drawing.Point(8, 67);
            this.label_maxTemp_L10050.Name = "label_maxTemp_L10050";
            this.label_maxTemp_L10050.Size = new System.Drawing.Size(53, 12);
            this.label_maxTemp_L10050.TabIndex = 5;
            this.label_maxTemp_L10050.Text = "最高温度";
            // 
            // label_minTemp_L10051
            // 
            this.label_minTemp_L10051.AutoSize = true;
            this.label_minTemp_L10051.Location = new System.Drawing.Point(6, 27);
            this.label_minTemp_L10051.Name = "label_minTemp_L10051";
            this.label_minTemp_L10051.Size = new System.Drawing.Size(53, 12);
            this.label_minTemp_L10051.TabIndex = 3;
            this.label_minTemp_L10051.Text = "最低温度";
            // 
            // com_LabelWithDivider1
            // 
            this.com_LabelWithDivider1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.com_LabelWithDivider1.Location = new System.Drawing.Point(0, 134);
            this.com_LabelWithDivider1.Name = "com_LabelWithDivider1";
            this.com_LabelWithDivider1.Size = new System.Drawing.Size(400, 3);
            this.com_LabelWithDivider1.TabIndex = 60;
            // 
            // UserC_Record_Filter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkBox_highSpeedRecord_L1043);
            this.Controls.Add(this.checkGroupBox_frameFilter_L10456);
            this.Controls.Add(this.com_LabelWithDivider1);
            this.Name = "UserC_Record_Filter";
            this.Size = new System.Drawing.Size(400, 137);
            this.checkGroupBox_frameFilter_L10456.ResumeLayout(false);
            this.checkGroupBox_frameFilter_L10456.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_maxTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_minTemp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider1;
        private System.Windows.Forms.CheckBox checkBox_highSpeedRecord_L1043;
        private System.Windows.Forms.Label label_minTemp_L10051;
        private System.Windows.Forms.Label label_maxTemp_L10050;
        private System.Windows.Forms.ComboBox comboBox_tempFilter_L0179;
        private System.Windows.Forms.Label label_filterType_L104561;
        private MileRex.Component.Com_UpDown com_UpDown_minTemp;
        private MileRex.Component.Com_UpDown com_UpDown_maxTemp;
        private MileRex.Component.CheckGroupBox checkGroupBox_frameFilter_L10456;
    }
}
