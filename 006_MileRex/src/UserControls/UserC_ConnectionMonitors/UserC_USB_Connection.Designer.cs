namespace MileRex.UserControls.UserC_ConnectionMonitors {
    partial class UserC_USB_Connection {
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.comboBox_machineType = new System.Windows.Forms.ComboBox();
            this.label_MachineType_L0545 = new System.Windows.Forms.Label();
            this.com_Label_connection_L0543_test = new MileRex.Component.Com_LabelWithDivider();
            this.SuspendLayout();
            // 
            // comboBox_machineType
            // 
            this.comboBox_machineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_machineType.FormattingEnabled = true;
            this.comboBox_machineType.Location = new System.Drawing.Point(20, 48);
            this.comboBox_machineType.Name = "comboBox_machineType";
            this.comboBox_machineType.Size = new System.Drawing.Size(169, 20);
            this.comboBox_machineType.TabIndex = 25;
            this.comboBox_machineType.SelectedIndexChanged += new System.EventHandler(this.comboBox_machineType_SelectedIndexChanged);
            // 
            // label_MachineType_L0545
            // 
            this.label_MachineType_L0545.AutoSize = true;
            this.label_MachineType_L0545.Location = new System.Drawing.Point(18, 32);
            this.label_MachineType_L0545.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label_MachineType_L0545.Name = "label_MachineType_L0545";
            this.label_MachineType_L0545.Size = new System.Drawing.Size(53, 12);
            this.label_MachineType_L0545.TabIndex = 17;
            this.label_MachineType_L0545.Text = "机器型号";
            // 
            // com_Label_connection_L0543_test
            // 
            this.com_Label_connection_L0543_test.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_connection_L0543_test.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_Label_connection_L0543_test.ForeColor = System.Drawing.Color.Black;
            this.com_Label_connection_L0543_test.Location = new System.Drawing.Point(9, 10);
            this.com_Label_connection_L0543_test.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.com_Label_connection_L0543_test.Name = "com_Label_connection_L0543_test";
            this.com_Label_connection_L0543_test.Size = new System.Drawing.Size(370, 16);
            this.com_Label_connection_L0543_test.TabIndex = 26;
            this.com_Label_connection_L0543_test.Text = "监控连接";
            // 
            // UserC_USB_Connection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.com_Label_connection_L0543_test);
            this.Controls.Add(this.comboBox_machineType);
            this.Controls.Add(this.label_MachineType_L0545);
            this.Name = "UserC_USB_Connection";
            this.Size = new System.Drawing.Size(395, 75);
            this.Load += new System.EventHandler(this.UserC_USB_Connection_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_MachineType_L0545;
        private Component.Com_LabelWithDivider com_Label_connection_L0543_test;
        public System.Windows.Forms.ComboBox comboBox_machineType;

    }
}
