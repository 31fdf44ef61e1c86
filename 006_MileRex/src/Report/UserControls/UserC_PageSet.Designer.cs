namespace MileRex.Report.UserControls {
    partial class UserC_PageSet {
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
            this.groupBox_Report_pageDirection_L0224 = new System.Windows.Forms.GroupBox();
            this.radioBtn_Report_Horizontal_L0226 = new System.Windows.Forms.RadioButton();
            this.radioBtn_Report_Vertical_L0225 = new System.Windows.Forms.RadioButton();
            this.label_pageSize_L0222 = new System.Windows.Forms.Label();
            this.comboBox_report_PageSize_L0223 = new System.Windows.Forms.ComboBox();
            this.textBox_Footer = new System.Windows.Forms.TextBox();
            this.label_ReportFooter_wizard_L20006 = new System.Windows.Forms.Label();
            this.label_ReportHeader_wizard_L20002 = new System.Windows.Forms.Label();
            this.textBox_ReportHeaderTxt = new System.Windows.Forms.TextBox();
            this.com_label_reportPageSet_L0221 = new MileRex.Component.Com_LabelWithDivider();
            this.groupBox_Report_pageDirection_L0224.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Report_pageDirection_L0224
            // 
            this.groupBox_Report_pageDirection_L0224.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Report_pageDirection_L0224.Controls.Add(this.radioBtn_Report_Horizontal_L0226);
            this.groupBox_Report_pageDirection_L0224.Controls.Add(this.radioBtn_Report_Vertical_L0225);
            this.groupBox_Report_pageDirection_L0224.Location = new System.Drawing.Point(14, 139);
            this.groupBox_Report_pageDirection_L0224.Name = "groupBox_Report_pageDirection_L0224";
            this.groupBox_Report_pageDirection_L0224.Size = new System.Drawing.Size(268, 72);
            this.groupBox_Report_pageDirection_L0224.TabIndex = 27;
            this.groupBox_Report_pageDirection_L0224.TabStop = false;
            this.groupBox_Report_pageDirection_L0224.Text = "方向";
            // 
            // radioBtn_Report_Horizontal_L0226
            // 
            this.radioBtn_Report_Horizontal_L0226.AutoSize = true;
            this.radioBtn_Report_Horizontal_L0226.Location = new System.Drawing.Point(20, 45);
            this.radioBtn_Report_Horizontal_L0226.Name = "radioBtn_Report_Horizontal_L0226";
            this.radioBtn_Report_Horizontal_L0226.Size = new System.Drawing.Size(47, 16);
            this.radioBtn_Report_Horizontal_L0226.TabIndex = 1;
            this.radioBtn_Report_Horizontal_L0226.Text = "横向";
            this.radioBtn_Report_Horizontal_L0226.UseVisualStyleBackColor = true;
            // 
            // radioBtn_Report_Vertical_L0225
            // 
            this.radioBtn_Report_Vertical_L0225.AutoSize = true;
            this.radioBtn_Report_Vertical_L0225.Checked = true;
            this.radioBtn_Report_Vertical_L0225.Location = new System.Drawing.Point(20, 21);
            this.radioBtn_Report_Vertical_L0225.Name = "radioBtn_Report_Vertical_L0225";
            this.radioBtn_Report_Vertical_L0225.Size = new System.Drawing.Size(47, 16);
            this.radioBtn_Report_Vertical_L0225.TabIndex = 0;
            this.radioBtn_Report_Vertical_L0225.TabStop = true;
            this.radioBtn_Report_Vertical_L0225.Text = "纵向";
            this.radioBtn_Report_Vertical_L0225.UseVisualStyleBackColor = true;
            // 
            // label_pageSize_L0222
            // 
            this.label_pageSize_L0222.AutoSize = true;
            this.label_pageSize_L0222.Location = new System.Drawing.Point(12, 26);
            this.label_pageSize_L0222.Name = "label_pageSize_L0222";
            this.label_pageSize_L0222.Size = new System.Drawing.Size(53, 12);
            this.label_pageSize_L0222.TabIndex = 26;
            this.label_pageSize_L0222.Text = "页面大小";
            // 
            // comboBox_report_PageSize_L0223
            // 
            this.comboBox_report_PageSize_L0223.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_report_PageSize_L0223.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox_report_PageSize_L0223.FormattingEnabled = true;
            this.comboBox_report_PageSize_L0223.Items.AddRange(new object[] {
            "A3 (29.7cm * 42cm)",
            "A4 (21cm * 29.7cm)",
            "B4 (25.7cm*36.4cm)",
            "B5 (18.2cm * 25.7cm)"});
            this.comboBox_report_PageSize_L0223.Location = new System.Drawing.Point(14, 43);
            this.comboBox_report_PageSize_L0223.Name = "comboBox_report_PageSize_L0223";
            this.comboBox_report_PageSize_L0223.Size = new System.Drawing.Size(268, 85);
            this.comboBox_report_PageSize_L0223.TabIndex = 25;
            this.comboBox_report_PageSize_L0223.SelectedIndexChanged += new System.EventHandler(this.comboBox_report_PageSize_L0223_SelectedIndexChanged);
            this.comboBox_report_PageSize_L0223.TextChanged += new System.EventHandler(this.comboBox_report_PageSize_L0223_TextChanged);
            // 
            // textBox_Footer
            // 
            this.textBox_Footer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Footer.Location = new System.Drawing.Point(14, 285);
            this.textBox_Footer.Multiline = true;
            this.textBox_Footer.Name = "textBox_Footer";
            this.textBox_Footer.Size = new System.Drawing.Size(268, 56);
            this.textBox_Footer.TabIndex = 85;
            // 
            // label_ReportFooter_wizard_L20006
            // 
            this.label_ReportFooter_wizard_L20006.AutoSize = true;
            this.label_ReportFooter_wizard_L20006.Location = new System.Drawing.Point(12, 266);
            this.label_ReportFooter_wizard_L20006.Name = "label_ReportFooter_wizard_L20006";
            this.label_ReportFooter_wizard_L20006.Size = new System.Drawing.Size(29, 12);
            this.label_ReportFooter_wizard_L20006.TabIndex = 84;
            this.label_ReportFooter_wizard_L20006.Text = "页脚";
            // 
            // label_ReportHeader_wizard_L20002
            // 
            this.label_ReportHeader_wizard_L20002.AutoSize = true;
            this.label_ReportHeader_wizard_L20002.Location = new System.Drawing.Point(12, 219);
            this.label_ReportHeader_wizard_L20002.Name = "label_ReportHeader_wizard_L20002";
            this.label_ReportHeader_wizard_L20002.Size = new System.Drawing.Size(29, 12);
            this.label_ReportHeader_wizard_L20002.TabIndex = 86;
            this.label_ReportHeader_wizard_L20002.Text = "页眉";
            // 
            // textBox_ReportHeaderTxt
            // 
            this.textBox_ReportHeaderTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ReportHeaderTxt.Location = new System.Drawing.Point(14, 238);
            this.textBox_ReportHeaderTxt.Name = "textBox_ReportHeaderTxt";
            this.textBox_ReportHeaderTxt.Size = new System.Drawing.Size(268, 21);
            this.textBox_ReportHeaderTxt.TabIndex = 83;
            // 
            // com_label_reportPageSet_L0221
            // 
            this.com_label_reportPageSet_L0221.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_label_reportPageSet_L0221.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_label_reportPageSet_L0221.ForeColor = System.Drawing.SystemColors.ControlText;
            this.com_label_reportPageSet_L0221.Location = new System.Drawing.Point(2, 3);
            this.com_label_reportPageSet_L0221.Name = "com_label_reportPageSet_L0221";
            this.com_label_reportPageSet_L0221.Size = new System.Drawing.Size(339, 17);
            this.com_label_reportPageSet_L0221.TabIndex = 24;
            this.com_label_reportPageSet_L0221.Text = "模板工作面设置";
            // 
            // UserC_PageSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.textBox_Footer);
            this.Controls.Add(this.label_ReportFooter_wizard_L20006);
            this.Controls.Add(this.label_ReportHeader_wizard_L20002);
            this.Controls.Add(this.textBox_ReportHeaderTxt);
            this.Controls.Add(this.groupBox_Report_pageDirection_L0224);
            this.Controls.Add(this.label_pageSize_L0222);
            this.Controls.Add(this.comboBox_report_PageSize_L0223);
            this.Controls.Add(this.com_label_reportPageSet_L0221);
            this.Name = "UserC_PageSet";
            this.Size = new System.Drawing.Size(345, 357);
            this.groupBox_Report_pageDirection_L0224.ResumeLayout(false);
            this.groupBox_Report_pageDirection_L0224.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Report_pageDirection_L0224;
        private System.Windows.Forms.RadioButton radioBtn_Report_Horizontal_L0226;
        private System.Windows.Forms.RadioButton radioBtn_Report_Vertical_L0225;
        private System.Windows.Forms.Label label_pageSize_L0222;
        private System.Windows.Forms.ComboBox comboBox_report_PageSize_L0223;
        private MileRex.Component.Com_LabelWithDivider com_label_reportPageSet_L0221;
        private System.Windows.Forms.TextBox textBox_Footer;
        private System.Windows.Forms.Label label_ReportFooter_wizard_L20006;
        private System.Windows.Forms.Label label_ReportHeader_wizard_L20002;
        private System.Windows.Forms.TextBox textBox_ReportHeaderTxt;
    }
}
