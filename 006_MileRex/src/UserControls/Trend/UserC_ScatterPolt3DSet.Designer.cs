namespace MileRex.UserControls.Trend
{
    partial class UserC_ScatterPolt3DSet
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButton_temp_L0296 = new System.Windows.Forms.RadioButton();
            this.radioButton_interver_L1028 = new System.Windows.Forms.RadioButton();
            this.groupBox_zAxisDataType_L1027 = new System.Windows.Forms.GroupBox();
            this.groupBox_zAxisDataType_L1027.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton_temp_L0296
            // 
            this.radioButton_temp_L0296.AutoSize = true;
            this.radioButton_temp_L0296.Checked = true;
            this.radioButton_temp_L0296.Location = new System.Drawing.Point(20, 21);
            this.radioButton_temp_L0296.Name = "radioButton_temp_L0296";
            this.radioButton_temp_L0296.Size = new System.Drawing.Size(47, 16);
            this.radioButton_temp_L0296.TabIndex = 0;
            this.radioButton_temp_L0296.TabStop = true;
            this.radioButton_temp_L0296.Text = "温度";
            this.radioButton_temp_L0296.UseVisualStyleBackColor = true;
            this.radioButton_temp_L0296.CheckedChanged += new System.EventHandler(this.radioButton_temp_CheckedChanged);
            // 
            // radioButton_interver_L1028
            // 
            this.radioButton_interver_L1028.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton_interver_L1028.AutoSize = true;
            this.radioButton_interver_L1028.Location = new System.Drawing.Point(151, 21);
            this.radioButton_interver_L1028.Name = "radioButton_interver_L1028";
            this.radioButton_interver_L1028.Size = new System.Drawing.Size(47, 16);
            this.radioButton_interver_L1028.TabIndex = 1;
            this.radioButton_interver_L1028.Text = "次数";
            this.radioButton_interver_L1028.UseVisualStyleBackColor = true;
            this.radioButton_interver_L1028.CheckedChanged += new System.EventHandler(this.radioButton_interver_CheckedChanged);
            // 
            // groupBox_zAxisDataType_L1027
            // 
            this.groupBox_zAxisDataType_L1027.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_zAxisDataType_L1027.Controls.Add(this.radioButton_interver_L1028);
            this.groupBox_zAxisDataType_L1027.Controls.Add(this.radioButton_temp_L0296);
            this.groupBox_zAxisDataType_L1027.Location = new System.Drawing.Point(8, 3);
            this.groupBox_zAxisDataType_L1027.Name = "groupBox_zAxisDataType_L1027";
            this.groupBox_zAxisDataType_L1027.Size = new System.Drawing.Size(344, 52);
            this.groupBox_zAxisDataType_L1027.TabIndex = 2;
            this.groupBox_zAxisDataType_L1027.TabStop = false;
            this.groupBox_zAxisDataType_L1027.Text = "Z轴数据类型";
            // 
            // UserC_ScatterPolt3DSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_zAxisDataType_L1027);
            this.Name = "UserC_ScatterPolt3DSet";
            this.Size = new System.Drawing.Size(360, 60);
            this.groupBox_zAxisDataType_L1027.ResumeLayout(false);
            this.groupBox_zAxisDataType_L1027.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.RadioButton radioButton_temp_L0296;
        public System.Windows.Forms.RadioButton radioButton_interver_L1028;
        private System.Windows.Forms.GroupBox groupBox_zAxisDataType_L1027;

    }
}
