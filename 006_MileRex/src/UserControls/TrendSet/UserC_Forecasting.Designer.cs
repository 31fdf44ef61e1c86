namespace MileRex.UserControls.TrendSet
{
    partial class UserC_Forecasting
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkGroupBox_forecasting_L10065 = new MileRex.Component.CheckGroupBox();
            this.checkBox_showForecastingError_L10069 = new System.Windows.Forms.CheckBox();
            this.com_UpDown_forecastringNum = new MileRex.Component.Com_UpDown();
            this.checkBox_showError_L10068 = new System.Windows.Forms.CheckBox();
            this.comboBox_RegressionType = new System.Windows.Forms.ComboBox();
            this.comboBox_forecastringNum = new System.Windows.Forms.ComboBox();
            this.label_RegressionType_L10066 = new System.Windows.Forms.Label();
            this.label_forecastingNum_L10067 = new System.Windows.Forms.Label();
            this.checkGroupBox_forecasting_L10065.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_forecastringNum)).BeginInit();
            this.SuspendLayout();
            // 
            // checkGroupBox_forecasting_L10065
            // 
            this.checkGroupBox_forecasting_L10065.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.checkGroupBox_forecasting_L10065.Controls.Add(this.checkBox_showForecastingError_L10069);
            this.checkGroupBox_forecasting_L10065.Controls.Add(this.com_UpDown_forecastringNum);
            this.checkGroupBox_forecasting_L10065.Controls.Add(this.checkBox_showError_L10068);
            this.checkGroupBox_forecasting_L10065.Controls.Add(this.comboBox_RegressionType);
            this.checkGroupBox_forecasting_L10065.Controls.Add(this.comboBox_forecastringNum);
            this.checkGroupBox_forecasting_L10065.Controls.Add(this.label_RegressionType_L10066);
            this.checkGroupBox_forecasting_L10065.Controls.Add(this.label_forecastingNum_L10067);
            this.checkGroupBox_forecasting_L10065.Location = new System.Drawing.Point(15, 10);
            this.checkGroupBox_forecasting_L10065.Margin = new System.Windows.Forms.Padding(15, 10, 15, 20);
            this.checkGroupBox_forecasting_L10065.Name = "checkGroupBox_forecasting_L10065";
            this.checkGroupBox_forecasting_L10065.Size = new System.Drawing.Size(261, 247);
            this.checkGroupBox_forecasting_L10065.TabIndex = 0;
            this.checkGroupBox_forecasting_L10065.TabStop = false;
            this.checkGroupBox_forecasting_L10065.Text = "数据预测";
            // 
            // checkBox_showForecastingError_L10069
            // 
            this.checkBox_showForecastingError_L10069.AutoSize = true;
            this.checkBox_showForecastingError_L10069.Location = new System.Drawing.Point(28, 156);
            this.checkBox_showForecastingError_L10069.Name = "checkBox_showForecastingError_L10069";
            this.checkBox_showForecastingError_L10069.Size = new System.Drawing.Size(156, 16);
            this.checkBox_showForecastingError_L10069.TabIndex = 6;
            this.checkBox_showForecastingError_L10069.Text = "Show Forecasting Error";
            this.checkBox_showForecastingError_L10069.UseVisualStyleBackColor = true;
            // 
            // com_UpDown_forecastringNum
            // 
            this.com_UpDown_forecastringNum.Amplification = 1;
            this.com_UpDown_forecastringNum.IsTempParameter = false;
            this.com_UpDown_forecastringNum.Location = new System.Drawing.Point(28, 99);
            this.com_UpDown_forecastringNum.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.com_UpDown_forecastringNum.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.com_UpDown_forecastringNum.Name = "com_UpDown_forecastringNum";
            this.com_UpDown_forecastringNum.Size = new System.Drawing.Size(173, 21);
            this.com_UpDown_forecastringNum.Symbol = null;
            this.com_UpDown_forecastringNum.TabIndex = 8;
            this.com_UpDown_forecastringNum.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.com_UpDown_forecastringNum.ValueType = TemperatureStandard.Null;
            // 
            // checkBox_showError_L10068
            // 
            this.checkBox_showError_L10068.AutoSize = true;
            this.checkBox_showError_L10068.Location = new System.Drawing.Point(28, 131);
            this.checkBox_showError_L10068.Name = "checkBox_showError_L10068";
            this.checkBox_showError_L10068.Size = new System.Drawing.Size(78, 16);
            this.checkBox_showError_L10068.TabIndex = 5;
            this.checkBox_showError_L10068.Text = "showError";
            this.checkBox_showError_L10068.UseVisualStyleBackColor = true;
            // 
            // comboBox_RegressionType
            // 
            this.comboBox_RegressionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RegressionType.FormattingEnabled = true;
            this.comboBox_RegressionType.Location = new System.Drawing.Point(28, 45);
            this.comboBox_RegressionType.Name = "comboBox_RegressionType";
            this.comboBox_RegressionType.Size = new System.Drawing.Size(173, 20);
            this.comboBox_RegressionType.TabIndex = 1;
            // 
            // comboBox_forecastringNum
            // 
            this.comboBox_forecastringNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_forecastringNum.FormattingEnabled = true;
            this.comboBox_forecastringNum.Location = new System.Drawing.Point(28, 219);
            this.comboBox_forecastringNum.Name = "comboBox_forecastringNum";
            this.comboBox_forecastringNum.Size = new System.Drawing.Size(173, 20);
            this.comboBox_forecastringNum.TabIndex = 4;
            this.comboBox_forecastringNum.Visible = false;
            // 
            // label_RegressionType_L10066
            // 
            this.label_RegressionType_L10066.AutoSize = true;
            this.label_RegressionType_L10066.Location = new System.Drawing.Point(26, 27);
            this.label_RegressionType_L10066.Name = "label_RegressionType_L10066";
            this.label_RegressionType_L10066.Size = new System.Drawing.Size(65, 12);
            this.label_RegressionType_L10066.TabIndex = 2;
            this.label_RegressionType_L10066.Text = "预测线样式";
            // 
            // label_forecastingNum_L10067
            // 
            this.label_forecastingNum_L10067.AutoSize = true;
            this.label_forecastingNum_L10067.Location = new System.Drawing.Point(26, 80);
            this.label_forecastingNum_L10067.Name = "label_forecastingNum_L10067";
            this.label_forecastingNum_L10067.Size = new System.Drawing.Size(65, 12);
            this.label_forecastingNum_L10067.TabIndex = 3;
            this.label_forecastingNum_L10067.Text = "预测点个数";
            // 
            // UserC_Forecasting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkGroupBox_forecasting_L10065);
            this.Name = "UserC_Forecasting";
            this.Size = new System.Drawing.Size(291, 277);
            this.checkGroupBox_forecasting_L10065.ResumeLayout(false);
            this.checkGroupBox_forecasting_L10065.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_forecastringNum)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Component.CheckGroupBox checkGroupBox_forecasting_L10065;
        private System.Windows.Forms.Label label_RegressionType_L10066;
        private System.Windows.Forms.ComboBox comboBox_RegressionType;
        private System.Windows.Forms.Label label_forecastingNum_L10067;
        private System.Windows.Forms.ComboBox comboBox_forecastringNum;
        private System.Windows.Forms.CheckBox checkBox_showForecastingError_L10069;
        private System.Windows.Forms.CheckBox checkBox_showError_L10068;
        private Component.Com_UpDown com_UpDown_forecastringNum;
    }
}
