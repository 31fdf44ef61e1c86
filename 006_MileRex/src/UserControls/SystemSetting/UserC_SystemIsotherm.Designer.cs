using MileRex.Component;

namespace MileRex.UserControls.SystemSetting
{
    partial class UserC_SystemIsotherm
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
            this.label_max_L1005 = new System.Windows.Forms.Label();
            this.label_min_L10458 = new System.Windows.Forms.Label();
            this.checkBox_reset_L1085 = new System.Windows.Forms.CheckBox();
            this.button_save_L0630 = new System.Windows.Forms.Button();
            this.checkBox_applyFlag_L1084 = new System.Windows.Forms.CheckBox();
            this.userC_Isothermal = new MileRex.UserControls.IrImageEdit.UserC_Isothermal();
            this.com_LabelWithDivider_L1083 = new MileRex.Component.Com_LabelWithDivider();
            this.com_UpDown_adjustImage_max = new MileRex.Component.Com_UpDown();
            this.com_UpDown_adjustImage_min = new MileRex.Component.Com_UpDown();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_adjustImage_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_adjustImage_min)).BeginInit();
            this.SuspendLayout();
            // 
            // label_max_L1005
            // 
            this.label_max_L1005.AutoSize = true;
            this.label_max_L1005.Location = new System.Drawing.Point(22, 34);
            this.label_max_L1005.Name = "label_max_L1005";
            this.label_max_L1005.Size = new System.Drawing.Size(53, 12);
            this.label_max_L1005.TabIndex = 108;
            this.label_max_L1005.Text = "最高温度";
            // 
            // label_min_L10458
            // 
            this.label_min_L10458.AutoSize = true;
            this.label_min_L10458.Location = new System.Drawing.Point(154, 34);
            this.label_min_L10458.Name = "label_min_L10458";
            this.label_min_L10458.Size = new System.Drawing.Size(53, 12);
            this.label_min_L10458.TabIndex = 107;
            this.label_min_L10458.Text = "最低温度";
            // 
            // checkBox_reset_L1085
            // 
            this.checkBox_reset_L1085.AutoSize = true;
            this.checkBox_reset_L1085.Location = new System.Drawing.Point(279, 28);
            this.checkBox_reset_L1085.Name = "checkBox_reset_L1085";
            this.checkBox_reset_L1085.Size = new System.Drawing.Size(48, 16);
            this.checkBox_reset_L1085.TabIndex = 112;
            this.checkBox_reset_L1085.Text = "重置";
            this.checkBox_reset_L1085.UseVisualStyleBackColor = true;
            this.checkBox_reset_L1085.CheckedChanged += new System.EventHandler(this.checkBox_reset_CheckedChanged);
            // 
            // button_save_L0630
            // 
            this.button_save_L0630.Enabled = false;
            this.button_save_L0630.Location = new System.Drawing.Point(276, 49);
            this.button_save_L0630.Name = "button_save_L0630";
            this.button_save_L0630.Size = new System.Drawing.Size(75, 23);
            this.button_save_L0630.TabIndex = 113;
            this.button_save_L0630.Text = "应 用";
            this.button_save_L0630.UseVisualStyleBackColor = true;
            this.button_save_L0630.Click += new System.EventHandler(this.button_save_Click);
            // 
            // checkBox_applyFlag_L1084
            // 
            this.checkBox_applyFlag_L1084.AutoSize = true;
            this.checkBox_applyFlag_L1084.Location = new System.Drawing.Point(273, 484);
            this.checkBox_applyFlag_L1084.Name = "checkBox_applyFlag_L1084";
            this.checkBox_applyFlag_L1084.Size = new System.Drawing.Size(48, 16);
            this.checkBox_applyFlag_L1084.TabIndex = 114;
            this.checkBox_applyFlag_L1084.Text = "启用";
            this.checkBox_applyFlag_L1084.UseVisualStyleBackColor = true;
            this.checkBox_applyFlag_L1084.CheckedChanged += new System.EventHandler(this.checkBox_applyFlag_CheckedChanged);
            // 
            // userC_Isothermal
            // 
            this.userC_Isothermal.fIrSet = null;
            this.userC_Isothermal.flag_Init = true;
            this.userC_Isothermal.fm = null;
            this.userC_Isothermal.Location = new System.Drawing.Point(4, 83);
            this.userC_Isothermal.Name = "userC_Isothermal";
            this.userC_Isothermal.Size = new System.Drawing.Size(379, 398);
            this.userC_Isothermal.TabIndex = 111;
            // 
            // com_LabelWithDivider_L1083
            // 
            this.com_LabelWithDivider_L1083.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_LabelWithDivider_L1083.Location = new System.Drawing.Point(3, 8);
            this.com_LabelWithDivider_L1083.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.com_LabelWithDivider_L1083.Name = "com_LabelWithDivider_L1083";
            this.com_LabelWithDivider_L1083.Size = new System.Drawing.Size(351, 15);
            this.com_LabelWithDivider_L1083.TabIndex = 110;
            this.com_LabelWithDivider_L1083.Text = "温度范围";
            // 
            // com_UpDown_adjustImage_max
            // 
            this.com_UpDown_adjustImage_max.Amplification = 1;
            this.com_UpDown_adjustImage_max.Enabled = false;
            this.com_UpDown_adjustImage_max.IsTempParameter = true;
            this.com_UpDown_adjustImage_max.LengthType = LengthStandard.Null;
            this.com_UpDown_adjustImage_max.Location = new System.Drawing.Point(24, 50);
            this.com_UpDown_adjustImage_max.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.com_UpDown_adjustImage_max.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.com_UpDown_adjustImage_max.Name = "com_UpDown_adjustImage_max";
            this.com_UpDown_adjustImage_max.Size = new System.Drawing.Size(110, 21);
            this.com_UpDown_adjustImage_max.Symbol = null;
            this.com_UpDown_adjustImage_max.TabIndex = 106;
            this.com_UpDown_adjustImage_max.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.com_UpDown_adjustImage_max.ValueType = TemperatureStandard.C;
            // 
            // com_UpDown_adjustImage_min
            // 
            this.com_UpDown_adjustImage_min.Amplification = 1;
            this.com_UpDown_adjustImage_min.Enabled = false;
            this.com_UpDown_adjustImage_min.IsTempParameter = true;
            this.com_UpDown_adjustImage_min.LengthType = LengthStandard.Null;
            this.com_UpDown_adjustImage_min.Location = new System.Drawing.Point(156, 50);
            this.com_UpDown_adjustImage_min.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.com_UpDown_adjustImage_min.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.com_UpDown_adjustImage_min.Name = "com_UpDown_adjustImage_min";
            this.com_UpDown_adjustImage_min.Size = new System.Drawing.Size(110, 21);
            this.com_UpDown_adjustImage_min.Symbol = null;
            this.com_UpDown_adjustImage_min.TabIndex = 105;
            this.com_UpDown_adjustImage_min.ValueType = TemperatureStandard.C;
            // 
            // UserC_SystemIsotherm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkBox_applyFlag_L1084);
            this.Controls.Add(this.button_save_L0630);
            this.Controls.Add(this.checkBox_reset_L1085);
            this.Controls.Add(this.userC_Isothermal);
            this.Controls.Add(this.com_LabelWithDivider_L1083);
            this.Controls.Add(this.com_UpDown_adjustImage_max);
            this.Controls.Add(this.com_UpDown_adjustImage_min);
            this.Controls.Add(this.label_max_L1005);
            this.Controls.Add(this.label_min_L10458);
            this.Name = "UserC_SystemIsotherm";
            this.Size = new System.Drawing.Size(388, 509);
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_adjustImage_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_adjustImage_min)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public MileRex.Component.Com_UpDown com_UpDown_adjustImage_max;
        public MileRex.Component.Com_UpDown com_UpDown_adjustImage_min;
        private System.Windows.Forms.Label label_max_L1005;
        private System.Windows.Forms.Label label_min_L10458;
        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider_L1083;
        private MileRex.UserControls.IrImageEdit.UserC_Isothermal userC_Isothermal;
        private System.Windows.Forms.CheckBox checkBox_reset_L1085;
        private System.Windows.Forms.Button button_save_L0630;
        private System.Windows.Forms.CheckBox checkBox_applyFlag_L1084;
    }
}
