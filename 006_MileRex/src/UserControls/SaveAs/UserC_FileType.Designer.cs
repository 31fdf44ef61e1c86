namespace MileRex.UserControls.SaveAs
{
    partial class UserC_FileType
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

        private void InitializeComponent()
        {
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton_all_L0443 = new System.Windows.Forms.RadioButton();
            this.radioButton_select_L0442 = new System.Windows.Forms.RadioButton();
            this.label_saveType_L0444 = new System.Windows.Forms.Label();
            this.comboBox_fileType_L0445 = new System.Windows.Forms.ComboBox();
            this.label_fileName = new System.Windows.Forms.Label();
            this.com_LabelWithDivider_line = new MileRex.Component.Com_LabelWithDivider();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.radioButton_all_L0443, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.radioButton_select_L0442, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(310, 22);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // radioButton_all_L0443
            // 
            this.radioButton_all_L0443.AutoSize = true;
            this.radioButton_all_L0443.Location = new System.Drawing.Point(158, 3);
            this.radioButton_all_L0443.Name = "radioButton_all_L0443";
            this.radioButton_all_L0443.Size = new System.Drawing.Size(47, 16);
            this.radioButton_all_L0443.TabIndex = 2;
            this.radioButton_all_L0443.TabStop = true;
            this.radioButton_all_L0443.Text = "全部";
            this.radioButton_all_L0443.UseVisualStyleBackColor = true;
            // 
            // radioButton_select_L0442
            // 
            this.radioButton_select_L0442.AutoSize = true;
            this.radioButton_select_L0442.Checked = true;
            this.radioButton_select_L0442.Location = new System.Drawing.Point(3, 3);
            this.radioButton_select_L0442.Name = "radioButton_select_L0442";
            this.radioButton_select_L0442.Size = new System.Drawing.Size(47, 16);
            this.radioButton_select_L0442.TabIndex = 1;
            this.radioButton_select_L0442.TabStop = true;
            this.radioButton_select_L0442.Text = "当前";
            this.radioButton_select_L0442.UseVisualStyleBackColor = true;
            // 
            // label_saveType_L0444
            // 
            this.label_saveType_L0444.AutoSize = true;
            this.label_saveType_L0444.Location = new System.Drawing.Point(3, 52);
            this.label_saveType_L0444.Name = "label_saveType_L0444";
            this.label_saveType_L0444.Size = new System.Drawing.Size(77, 12);
            this.label_saveType_L0444.TabIndex = 0;
            this.label_saveType_L0444.Text = "保存文件类型";
            // 
            // comboBox_fileType_L0445
            // 
            this.comboBox_fileType_L0445.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox_fileType_L0445.FormattingEnabled = true;
            this.comboBox_fileType_L0445.Items.AddRange(new object[] {
            "*.JPG",
            "*.BMP"});
            this.comboBox_fileType_L0445.Location = new System.Drawing.Point(5, 68);
            this.comboBox_fileType_L0445.Name = "comboBox_fileType_L0445";
            this.comboBox_fileType_L0445.Size = new System.Drawing.Size(150, 78);
            this.comboBox_fileType_L0445.TabIndex = 3;
            this.comboBox_fileType_L0445.SelectedIndexChanged += new System.EventHandler(this.comboBox_fileType_L0445_SelectedIndexChanged);
            this.comboBox_fileType_L0445.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_fileType_L0445_KeyDown);
            this.comboBox_fileType_L0445.TextChanged += new System.EventHandler(this.comboBox_fileType_L0445_TextChanged);
            // 
            // label_fileName
            // 
            this.label_fileName.AutoSize = true;
            this.label_fileName.Location = new System.Drawing.Point(3, 30);
            this.label_fileName.Name = "label_fileName";
            this.label_fileName.Size = new System.Drawing.Size(41, 12);
            this.label_fileName.TabIndex = 4;
            this.label_fileName.Text = "label1";
            // 
            // com_LabelWithDivider_line
            // 
            this.com_LabelWithDivider_line.Location = new System.Drawing.Point(3, 22);
            this.com_LabelWithDivider_line.Name = "com_LabelWithDivider_line";
            this.com_LabelWithDivider_line.Size = new System.Drawing.Size(304, 2);
            this.com_LabelWithDivider_line.TabIndex = 5;
            // 
            // UserC_FileType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.com_LabelWithDivider_line);
            this.Controls.Add(this.label_fileName);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.label_saveType_L0444);
            this.Controls.Add(this.comboBox_fileType_L0445);
            this.Name = "UserC_FileType";
            this.Size = new System.Drawing.Size(310, 143);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label_saveType_L0444;
        public System.Windows.Forms.RadioButton radioButton_all_L0443;
        public System.Windows.Forms.RadioButton radioButton_select_L0442;
        private System.Windows.Forms.Label label_fileName;
        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider_line;
        public System.Windows.Forms.ComboBox comboBox_fileType_L0445;
    }
}
