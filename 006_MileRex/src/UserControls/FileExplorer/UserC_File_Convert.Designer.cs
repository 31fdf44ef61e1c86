namespace MileRex.UserControls.FileExplorer
{
    partial class UserC_File_Convert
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
            this.button_browse_L0220 = new System.Windows.Forms.Button();
            this.label_saveFile_L0656 = new System.Windows.Forms.Label();
            this.lab_convertType_L0840 = new System.Windows.Forms.Label();
            this.comboBox_convertType = new System.Windows.Forms.ComboBox();
            this.btn_ok_L0405 = new System.Windows.Forms.Button();
            this.CheckBox_all_L0201 = new System.Windows.Forms.CheckBox();
            this.CheckBox_clear_L0672 = new System.Windows.Forms.CheckBox();
            this.radioButton_fileConvert_L0101 = new System.Windows.Forms.RadioButton();
            this.radioButton_folderConvert_L01011 = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel_convertType = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_back = new System.Windows.Forms.Panel();
            this.radioButton_clear_L0672 = new System.Windows.Forms.RadioButton();
            this.radioButton_all_L0201 = new System.Windows.Forms.RadioButton();
            this.checkBox_analysisData_L0213 = new System.Windows.Forms.CheckBox();
            this.com_Label_line = new MileRex.Component.Com_LabelWithDivider();
            this.com_TextBox_path_L0895 = new MileRex.Component.Com_TextBox();
            this.flowLayoutPanel_convertType.SuspendLayout();
            this.panel_back.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_browse_L0220
            // 
            this.button_browse_L0220.AutoSize = true;
            this.button_browse_L0220.Location = new System.Drawing.Point(677, 69);
            this.button_browse_L0220.Name = "button_browse_L0220";
            this.button_browse_L0220.Size = new System.Drawing.Size(33, 23);
            this.button_browse_L0220.TabIndex = 4;
            this.button_browse_L0220.Text = "...";
            this.button_browse_L0220.UseVisualStyleBackColor = true;
            this.button_browse_L0220.Click += new System.EventHandler(this.button_L0220_Click);
            // 
            // label_saveFile_L0656
            // 
            this.label_saveFile_L0656.AutoSize = true;
            this.label_saveFile_L0656.Location = new System.Drawing.Point(384, 50);
            this.label_saveFile_L0656.Name = "label_saveFile_L0656";
            this.label_saveFile_L0656.Size = new System.Drawing.Size(53, 12);
            this.label_saveFile_L0656.TabIndex = 6;
            this.label_saveFile_L0656.Text = "保存路径";
            // 
            // lab_convertType_L0840
            // 
            this.lab_convertType_L0840.AutoSize = true;
            this.lab_convertType_L0840.Location = new System.Drawing.Point(7, 37);
            this.lab_convertType_L0840.Name = "lab_convertType_L0840";
            this.lab_convertType_L0840.Size = new System.Drawing.Size(77, 12);
            this.lab_convertType_L0840.TabIndex = 15;
            this.lab_convertType_L0840.Text = "转换文件类型";
            // 
            // comboBox_convertType
            // 
            this.comboBox_convertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_convertType.FormattingEnabled = true;
            this.comboBox_convertType.Location = new System.Drawing.Point(4, 72);
            this.comboBox_convertType.Name = "comboBox_convertType";
            this.comboBox_convertType.Size = new System.Drawing.Size(225, 20);
            this.comboBox_convertType.TabIndex = 17;
            this.comboBox_convertType.SelectedIndexChanged += new System.EventHandler(this.comboBox_convertType_SelectedIndexChanged);
            // 
            // btn_ok_L0405
            // 
            this.btn_ok_L0405.Enabled = false;
            this.btn_ok_L0405.Location = new System.Drawing.Point(636, 33);
            this.btn_ok_L0405.Name = "btn_ok_L0405";
            this.btn_ok_L0405.Size = new System.Drawing.Size(75, 31);
            this.btn_ok_L0405.TabIndex = 22;
            this.btn_ok_L0405.Text = "确定";
            this.btn_ok_L0405.UseVisualStyleBackColor = true;
            this.btn_ok_L0405.Click += new System.EventHandler(this.btn_ok_L0405_Click);
            // 
            // CheckBox_all_L0201
            // 
            this.CheckBox_all_L0201.Location = new System.Drawing.Point(59, 8);
            this.CheckBox_all_L0201.Name = "CheckBox_all_L0201";
            this.CheckBox_all_L0201.Size = new System.Drawing.Size(82, 16);
            this.CheckBox_all_L0201.TabIndex = 25;
            this.CheckBox_all_L0201.Text = "全选";
            this.CheckBox_all_L0201.UseVisualStyleBackColor = true;
            this.CheckBox_all_L0201.CheckedChanged += new System.EventHandler(this.CheckBox_all_L0201_CheckedChanged);
            // 
            // CheckBox_clear_L0672
            // 
            this.CheckBox_clear_L0672.Location = new System.Drawing.Point(59, 30);
            this.CheckBox_clear_L0672.Name = "CheckBox_clear_L0672";
            this.CheckBox_clear_L0672.Size = new System.Drawing.Size(81, 16);
            this.CheckBox_clear_L0672.TabIndex = 26;
            this.CheckBox_clear_L0672.Text = "反选";
            this.CheckBox_clear_L0672.UseVisualStyleBackColor = true;
            this.CheckBox_clear_L0672.CheckedChanged += new System.EventHandler(this.CheckBox_clear_L0672_CheckedChanged);
            // 
            // radioButton_fileConvert_L0101
            // 
            this.radioButton_fileConvert_L0101.AutoSize = true;
            this.radioButton_fileConvert_L0101.Checked = true;
            this.radioButton_fileConvert_L0101.Location = new System.Drawing.Point(3, 3);
            this.radioButton_fileConvert_L0101.Name = "radioButton_fileConvert_L0101";
            this.radioButton_fileConvert_L0101.Size = new System.Drawing.Size(95, 16);
            this.radioButton_fileConvert_L0101.TabIndex = 27;
            this.radioButton_fileConvert_L0101.TabStop = true;
            this.radioButton_fileConvert_L0101.Text = "文件批量转换";
            this.radioButton_fileConvert_L0101.UseVisualStyleBackColor = true;
            // 
            // radioButton_folderConvert_L01011
            // 
            this.radioButton_folderConvert_L01011.AutoSize = true;
            this.radioButton_folderConvert_L01011.Location = new System.Drawing.Point(104, 3);
            this.radioButton_folderConvert_L01011.Name = "radioButton_folderConvert_L01011";
            this.radioButton_folderConvert_L01011.Size = new System.Drawing.Size(107, 16);
            this.radioButton_folderConvert_L01011.TabIndex = 28;
            this.radioButton_folderConvert_L01011.Text = "文件夹批量转换";
            this.radioButton_folderConvert_L01011.UseVisualStyleBackColor = true;
            this.radioButton_folderConvert_L01011.CheckedChanged += new System.EventHandler(this.radioButton_folderConvert_L01011_CheckedChanged);
            // 
            // flowLayoutPanel_convertType
            // 
            this.flowLayoutPanel_convertType.AutoSize = true;
            this.flowLayoutPanel_convertType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_convertType.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel_convertType.Controls.Add(this.radioButton_fileConvert_L0101);
            this.flowLayoutPanel_convertType.Controls.Add(this.radioButton_folderConvert_L01011);
            this.flowLayoutPanel_convertType.Location = new System.Drawing.Point(4, 2);
            this.flowLayoutPanel_convertType.Name = "flowLayoutPanel_convertType";
            this.flowLayoutPanel_convertType.Size = new System.Drawing.Size(214, 22);
            this.flowLayoutPanel_convertType.TabIndex = 30;
            // 
            // panel_back
            // 
            this.panel_back.BackColor = System.Drawing.Color.Transparent;
            this.panel_back.Controls.Add(this.radioButton_clear_L0672);
            this.panel_back.Controls.Add(this.radioButton_all_L0201);
            this.panel_back.Controls.Add(this.CheckBox_all_L0201);
            this.panel_back.Controls.Add(this.CheckBox_clear_L0672);
            this.panel_back.Location = new System.Drawing.Point(240, 44);
            this.panel_back.Name = "panel_back";
            this.panel_back.Size = new System.Drawing.Size(141, 54);
            this.panel_back.TabIndex = 32;
            // 
            // radioButton_clear_L0672
            // 
            this.radioButton_clear_L0672.AutoSize = true;
            this.radioButton_clear_L0672.Location = new System.Drawing.Point(11, 32);
            this.radioButton_clear_L0672.Name = "radioButton_clear_L0672";
            this.radioButton_clear_L0672.Size = new System.Drawing.Size(47, 16);
            this.radioButton_clear_L0672.TabIndex = 27;
            this.radioButton_clear_L0672.TabStop = true;
            this.radioButton_clear_L0672.Text = "反选";
            this.radioButton_clear_L0672.UseVisualStyleBackColor = true;
            this.radioButton_clear_L0672.Visible = false;
            this.radioButton_clear_L0672.CheckedChanged += new System.EventHandler(this.CheckBox_clear_L0672_CheckedChanged);
            // 
            // radioButton_all_L0201
            // 
            this.radioButton_all_L0201.AutoSize = true;
            this.radioButton_all_L0201.Location = new System.Drawing.Point(11, 8);
            this.radioButton_all_L0201.Name = "radioButton_all_L0201";
            this.radioButton_all_L0201.Size = new System.Drawing.Size(47, 16);
            this.radioButton_all_L0201.TabIndex = 27;
            this.radioButton_all_L0201.TabStop = true;
            this.radioButton_all_L0201.Text = "全选";
            this.radioButton_all_L0201.UseVisualStyleBackColor = true;
            this.radioButton_all_L0201.Visible = false;
            this.radioButton_all_L0201.CheckedChanged += new System.EventHandler(this.CheckBox_all_L0201_CheckedChanged);
            // 
            // checkBox_analysisData_L0213
            // 
            this.checkBox_analysisData_L0213.AutoSize = true;
            this.checkBox_analysisData_L0213.Checked = true;
            this.checkBox_analysisData_L0213.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_analysisData_L0213.Location = new System.Drawing.Point(133, 33);
            this.checkBox_analysisData_L0213.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.checkBox_analysisData_L0213.Name = "checkBox_analysisData_L0213";
            this.checkBox_analysisData_L0213.Size = new System.Drawing.Size(96, 16);
            this.checkBox_analysisData_L0213.TabIndex = 33;
            this.checkBox_analysisData_L0213.Text = "保存分析数据";
            this.checkBox_analysisData_L0213.UseVisualStyleBackColor = true;
            // 
            // com_Label_line
            // 
            this.com_Label_line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_line.Location = new System.Drawing.Point(7, 4);
            this.com_Label_line.Name = "com_Label_line";
            this.com_Label_line.Size = new System.Drawing.Size(840, 15);
            this.com_Label_line.TabIndex = 31;
            this.com_Label_line.Text = " ";
            // 
            // com_TextBox_path_L0895
            // 
            this.com_TextBox_path_L0895.Activation_max_min = false;
            this.com_TextBox_path_L0895.DataType = NumberType.FilePath;
            this.com_TextBox_path_L0895.DataTypeLimit = false;
            this.com_TextBox_path_L0895.ErrTips = "保存文件路径错误！";
            this.com_TextBox_path_L0895.Location = new System.Drawing.Point(386, 69);
            this.com_TextBox_path_L0895.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.com_TextBox_path_L0895.Max = 100F;
            this.com_TextBox_path_L0895.Min = 0F;
            this.com_TextBox_path_L0895.Name = "com_TextBox_path_L0895";
            this.com_TextBox_path_L0895.ReadOnly = true;
            this.com_TextBox_path_L0895.Size = new System.Drawing.Size(277, 21);
            this.com_TextBox_path_L0895.TabIndex = 5;
            this.com_TextBox_path_L0895.TextShowed = true;
            // 
            // UserC_File_Convert
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkBox_analysisData_L0213);
            this.Controls.Add(this.panel_back);
            this.Controls.Add(this.flowLayoutPanel_convertType);
            this.Controls.Add(this.label_saveFile_L0656);
            this.Controls.Add(this.button_browse_L0220);
            this.Controls.Add(this.com_Label_line);
            this.Controls.Add(this.com_TextBox_path_L0895);
            this.Controls.Add(this.lab_convertType_L0840);
            this.Controls.Add(this.comboBox_convertType);
            this.Controls.Add(this.btn_ok_L0405);
            this.Name = "UserC_File_Convert";
            this.Size = new System.Drawing.Size(860, 101);
            this.flowLayoutPanel_convertType.ResumeLayout(false);
            this.flowLayoutPanel_convertType.PerformLayout();
            this.panel_back.ResumeLayout(false);
            this.panel_back.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_browse_L0220;
        private System.Windows.Forms.Label label_saveFile_L0656;
        private System.Windows.Forms.Label lab_convertType_L0840;
        private System.Windows.Forms.ComboBox comboBox_convertType;
        public System.Windows.Forms.Button btn_ok_L0405;
        private System.Windows.Forms.CheckBox CheckBox_all_L0201;
        private MileRex.Component.Com_TextBox com_TextBox_path_L0895;
        private System.Windows.Forms.CheckBox CheckBox_clear_L0672;
        public System.Windows.Forms.RadioButton radioButton_folderConvert_L01011;
        private System.Windows.Forms.RadioButton radioButton_fileConvert_L0101;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_convertType;
        private Component.Com_LabelWithDivider com_Label_line;
        private System.Windows.Forms.Panel panel_back;
        private System.Windows.Forms.RadioButton radioButton_clear_L0672;
        private System.Windows.Forms.RadioButton radioButton_all_L0201;
        public System.Windows.Forms.CheckBox checkBox_analysisData_L0213;


    }
}
