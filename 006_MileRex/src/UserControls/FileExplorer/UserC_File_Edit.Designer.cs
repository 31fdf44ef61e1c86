namespace MileRex.UserControls.FileExplorer
{
    partial class UserC_File_Edit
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radioBtn_file_saveReverse_L0672 = new System.Windows.Forms.RadioButton();
            this.radioBtn_file_saveAll_L0201 = new System.Windows.Forms.RadioButton();
            this.button_op_fileCut_save_L0405 = new System.Windows.Forms.Button();
            this.radioBtn_file_saveFrom_L0673 = new System.Windows.Forms.RadioButton();
            this.label_To = new System.Windows.Forms.Label();
            this.listView_fileEdit = new System.Windows.Forms.ListView();
            this.contextMenuStrip_fileEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_foldShow_L0674 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_selectAll_L0049 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_unSelect_L0672 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_delete_L0867 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_selectInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_endInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_startInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBox_Fold_L0674 = new System.Windows.Forms.CheckBox();
            this.button_browse_L0220 = new System.Windows.Forms.Button();
            this.label_path_L0287 = new System.Windows.Forms.Label();
            this.groupBox_editFrame_L0670 = new System.Windows.Forms.GroupBox();
            this.label1_L1065 = new System.Windows.Forms.Label();
            this.textBox_totalFrame = new System.Windows.Forms.TextBox();
            this.button_deleteSelect_L0675 = new System.Windows.Forms.Button();
            this.button_deleteAll_L0953 = new System.Windows.Forms.Button();
            this.com_LabelWithDivider2 = new MileRex.Component.Com_LabelWithDivider();
            this.numUD_op_fileCut_indexStart = new MileRex.Component.Com_UpDown();
            this.numUD_op_fileCut_indexEnd = new MileRex.Component.Com_UpDown();
            this.com_TextBox_savePath_L0895 = new MileRex.Component.Com_TextBox();
            this.contextMenuStrip_fileEdit.SuspendLayout();
            this.groupBox_editFrame_L0670.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_op_fileCut_indexStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_op_fileCut_indexEnd)).BeginInit();
            this.SuspendLayout();
            // 
            // radioBtn_file_saveReverse_L0672
            // 
            this.radioBtn_file_saveReverse_L0672.AutoSize = true;
            this.radioBtn_file_saveReverse_L0672.Location = new System.Drawing.Point(17, 22);
            this.radioBtn_file_saveReverse_L0672.Name = "radioBtn_file_saveReverse_L0672";
            this.radioBtn_file_saveReverse_L0672.Size = new System.Drawing.Size(47, 16);
            this.radioBtn_file_saveReverse_L0672.TabIndex = 25;
            this.radioBtn_file_saveReverse_L0672.Text = "反选";
            this.radioBtn_file_saveReverse_L0672.UseVisualStyleBackColor = true;
            this.radioBtn_file_saveReverse_L0672.CheckedChanged += new System.EventHandler(this.radioBtn_file_saveReverse_L0672_CheckedChanged);
            // 
            // radioBtn_file_saveAll_L0201
            // 
            this.radioBtn_file_saveAll_L0201.AutoSize = true;
            this.radioBtn_file_saveAll_L0201.Checked = true;
            this.radioBtn_file_saveAll_L0201.Location = new System.Drawing.Point(17, 45);
            this.radioBtn_file_saveAll_L0201.Name = "radioBtn_file_saveAll_L0201";
            this.radioBtn_file_saveAll_L0201.Size = new System.Drawing.Size(47, 16);
            this.radioBtn_file_saveAll_L0201.TabIndex = 24;
            this.radioBtn_file_saveAll_L0201.TabStop = true;
            this.radioBtn_file_saveAll_L0201.Text = "全选";
            this.radioBtn_file_saveAll_L0201.UseVisualStyleBackColor = true;
            this.radioBtn_file_saveAll_L0201.CheckedChanged += new System.EventHandler(this.radioBtn_file_saveAll_L0201_CheckedChanged);
            // 
            // button_op_fileCut_save_L0405
            // 
            this.button_op_fileCut_save_L0405.AutoSize = true;
            this.button_op_fileCut_save_L0405.Location = new System.Drawing.Point(882, 172);
            this.button_op_fileCut_save_L0405.Name = "button_op_fileCut_save_L0405";
            this.button_op_fileCut_save_L0405.Size = new System.Drawing.Size(93, 25);
            this.button_op_fileCut_save_L0405.TabIndex = 29;
            this.button_op_fileCut_save_L0405.Text = "确定";
            this.button_op_fileCut_save_L0405.UseVisualStyleBackColor = true;
            this.button_op_fileCut_save_L0405.Click += new System.EventHandler(this.button_op_fileCut_save_L0405_Click);
            // 
            // radioBtn_file_saveFrom_L0673
            // 
            this.radioBtn_file_saveFrom_L0673.AutoSize = true;
            this.radioBtn_file_saveFrom_L0673.Location = new System.Drawing.Point(159, 17);
            this.radioBtn_file_saveFrom_L0673.Name = "radioBtn_file_saveFrom_L0673";
            this.radioBtn_file_saveFrom_L0673.Size = new System.Drawing.Size(71, 16);
            this.radioBtn_file_saveFrom_L0673.TabIndex = 20;
            this.radioBtn_file_saveFrom_L0673.Text = "帧数选择";
            this.radioBtn_file_saveFrom_L0673.UseVisualStyleBackColor = true;
            this.radioBtn_file_saveFrom_L0673.CheckedChanged += new System.EventHandler(this.radioBtn_file_saveFrom_L0673_CheckedChanged);
            // 
            // label_To
            // 
            this.label_To.AutoSize = true;
            this.label_To.Location = new System.Drawing.Point(221, 41);
            this.label_To.Name = "label_To";
            this.label_To.Size = new System.Drawing.Size(17, 12);
            this.label_To.TabIndex = 32;
            this.label_To.Text = "--";
            // 
            // listView_fileEdit
            // 
            this.listView_fileEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_fileEdit.CheckBoxes = true;
            this.listView_fileEdit.ContextMenuStrip = this.contextMenuStrip_fileEdit;
            this.listView_fileEdit.Location = new System.Drawing.Point(8, 2);
            this.listView_fileEdit.Name = "listView_fileEdit";
            this.listView_fileEdit.Size = new System.Drawing.Size(987, 98);
            this.listView_fileEdit.TabIndex = 41;
            this.listView_fileEdit.UseCompatibleStateImageBehavior = false;
            this.listView_fileEdit.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_fileEdit_ItemChecked);
            this.listView_fileEdit.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listView_fileEdit_DrawItem);
            // 
            // contextMenuStrip_fileEdit
            // 
            this.contextMenuStrip_fileEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_foldShow_L0674,
            this.toolStripSeparator2,
            this.toolStripMenuItem_selectAll_L0049,
            this.toolStripMenuItem_unSelect_L0672,
            this.toolStripSeparator1,
            this.toolStripMenuItem_delete_L0867,
            this.toolStripMenuItem_selectInsert,
            this.toolStripMenuItem_endInsert,
            this.toolStripMenuItem_startInsert});
            this.contextMenuStrip_fileEdit.Name = "contextMenuStrip_fileEdit";
            this.contextMenuStrip_fileEdit.Size = new System.Drawing.Size(149, 170);
            // 
            // ToolStripMenuItem_foldShow_L0674
            // 
            this.ToolStripMenuItem_foldShow_L0674.Name = "ToolStripMenuItem_foldShow_L0674";
            this.ToolStripMenuItem_foldShow_L0674.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_foldShow_L0674.Text = "折叠显示";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            // 
            // toolStripMenuItem_selectAll_L0049
            // 
            this.toolStripMenuItem_selectAll_L0049.Name = "toolStripMenuItem_selectAll_L0049";
            this.toolStripMenuItem_selectAll_L0049.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_selectAll_L0049.Text = "全选";
            // 
            // toolStripMenuItem_unSelect_L0672
            // 
            this.toolStripMenuItem_unSelect_L0672.Name = "toolStripMenuItem_unSelect_L0672";
            this.toolStripMenuItem_unSelect_L0672.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_unSelect_L0672.Text = "反选";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // toolStripMenuItem_delete_L0867
            // 
            this.toolStripMenuItem_delete_L0867.Name = "toolStripMenuItem_delete_L0867";
            this.toolStripMenuItem_delete_L0867.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_delete_L0867.Text = "删除";
            // 
            // toolStripMenuItem_selectInsert
            // 
            this.toolStripMenuItem_selectInsert.Name = "toolStripMenuItem_selectInsert";
            this.toolStripMenuItem_selectInsert.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_selectInsert.Text = "当前位置插入";
            this.toolStripMenuItem_selectInsert.Visible = false;
            // 
            // toolStripMenuItem_endInsert
            // 
            this.toolStripMenuItem_endInsert.Name = "toolStripMenuItem_endInsert";
            this.toolStripMenuItem_endInsert.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_endInsert.Text = "结束位置插入";
            this.toolStripMenuItem_endInsert.Visible = false;
            // 
            // toolStripMenuItem_startInsert
            // 
            this.toolStripMenuItem_startInsert.Name = "toolStripMenuItem_startInsert";
            this.toolStripMenuItem_startInsert.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_startInsert.Text = "开始位置插入";
            this.toolStripMenuItem_startInsert.Visible = false;
            // 
            // checkBox_Fold_L0674
            // 
            this.checkBox_Fold_L0674.AutoSize = true;
            this.checkBox_Fold_L0674.Location = new System.Drawing.Point(464, 125);
            this.checkBox_Fold_L0674.Name = "checkBox_Fold_L0674";
            this.checkBox_Fold_L0674.Size = new System.Drawing.Size(96, 16);
            this.checkBox_Fold_L0674.TabIndex = 44;
            this.checkBox_Fold_L0674.Text = "折叠显示录像";
            this.checkBox_Fold_L0674.UseVisualStyleBackColor = true;
            this.checkBox_Fold_L0674.CheckedChanged += new System.EventHandler(this.checkBox_Fold_L0674_CheckedChanged);
            // 
            // button_browse_L0220
            // 
            this.button_browse_L0220.AutoSize = true;
            this.button_browse_L0220.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_browse_L0220.Location = new System.Drawing.Point(810, 160);
            this.button_browse_L0220.Name = "button_browse_L0220";
            this.button_browse_L0220.Size = new System.Drawing.Size(33, 22);
            this.button_browse_L0220.TabIndex = 45;
            this.button_browse_L0220.Text = "...";
            this.button_browse_L0220.UseVisualStyleBackColor = true;
            this.button_browse_L0220.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // label_path_L0287
            // 
            this.label_path_L0287.AutoSize = true;
            this.label_path_L0287.Location = new System.Drawing.Point(463, 145);
            this.label_path_L0287.Name = "label_path_L0287";
            this.label_path_L0287.Size = new System.Drawing.Size(35, 12);
            this.label_path_L0287.TabIndex = 47;
            this.label_path_L0287.Text = "路径:";
            // 
            // groupBox_editFrame_L0670
            // 
            this.groupBox_editFrame_L0670.Controls.Add(this.label1_L1065);
            this.groupBox_editFrame_L0670.Controls.Add(this.textBox_totalFrame);
            this.groupBox_editFrame_L0670.Controls.Add(this.radioBtn_file_saveAll_L0201);
            this.groupBox_editFrame_L0670.Controls.Add(this.numUD_op_fileCut_indexStart);
            this.groupBox_editFrame_L0670.Controls.Add(this.label_To);
            this.groupBox_editFrame_L0670.Controls.Add(this.numUD_op_fileCut_indexEnd);
            this.groupBox_editFrame_L0670.Controls.Add(this.radioBtn_file_saveFrom_L0673);
            this.groupBox_editFrame_L0670.Controls.Add(this.radioBtn_file_saveReverse_L0672);
            this.groupBox_editFrame_L0670.Location = new System.Drawing.Point(8, 116);
            this.groupBox_editFrame_L0670.Name = "groupBox_editFrame_L0670";
            this.groupBox_editFrame_L0670.Size = new System.Drawing.Size(432, 72);
            this.groupBox_editFrame_L0670.TabIndex = 48;
            this.groupBox_editFrame_L0670.TabStop = false;
            this.groupBox_editFrame_L0670.Text = "编辑";
            // 
            // label1_L1065
            // 
            this.label1_L1065.AutoSize = true;
            this.label1_L1065.Location = new System.Drawing.Point(332, 19);
            this.label1_L1065.Name = "label1_L1065";
            this.label1_L1065.Size = new System.Drawing.Size(41, 12);
            this.label1_L1065.TabIndex = 36;
            this.label1_L1065.Text = "总帧数";
            // 
            // textBox_totalFrame
            // 
            this.textBox_totalFrame.Location = new System.Drawing.Point(334, 38);
            this.textBox_totalFrame.Name = "textBox_totalFrame";
            this.textBox_totalFrame.ReadOnly = true;
            this.textBox_totalFrame.Size = new System.Drawing.Size(55, 21);
            this.textBox_totalFrame.TabIndex = 35;
            // 
            // button_deleteSelect_L0675
            // 
            this.button_deleteSelect_L0675.AutoSize = true;
            this.button_deleteSelect_L0675.Enabled = false;
            this.button_deleteSelect_L0675.FlatAppearance.BorderSize = 0;
            this.button_deleteSelect_L0675.Location = new System.Drawing.Point(882, 116);
            this.button_deleteSelect_L0675.Name = "button_deleteSelect_L0675";
            this.button_deleteSelect_L0675.Size = new System.Drawing.Size(93, 25);
            this.button_deleteSelect_L0675.TabIndex = 51;
            this.button_deleteSelect_L0675.Text = "删除选中项";
            this.button_deleteSelect_L0675.UseVisualStyleBackColor = true;
            this.button_deleteSelect_L0675.Click += new System.EventHandler(this.button_deleteSelect_L0675_Click);
            // 
            // button_deleteAll_L0953
            // 
            this.button_deleteAll_L0953.AutoSize = true;
            this.button_deleteAll_L0953.Enabled = false;
            this.button_deleteAll_L0953.FlatAppearance.BorderSize = 0;
            this.button_deleteAll_L0953.Location = new System.Drawing.Point(882, 144);
            this.button_deleteAll_L0953.Name = "button_deleteAll_L0953";
            this.button_deleteAll_L0953.Size = new System.Drawing.Size(93, 25);
            this.button_deleteAll_L0953.TabIndex = 55;
            this.button_deleteAll_L0953.Text = "全删";
            this.button_deleteAll_L0953.UseVisualStyleBackColor = true;
            this.button_deleteAll_L0953.Click += new System.EventHandler(this.button_deleteAll_Click);
            // 
            // com_LabelWithDivider2
            // 
            this.com_LabelWithDivider2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_LabelWithDivider2.ForeColor = System.Drawing.Color.SteelBlue;
            this.com_LabelWithDivider2.Location = new System.Drawing.Point(6, 108);
            this.com_LabelWithDivider2.Name = "com_LabelWithDivider2";
            this.com_LabelWithDivider2.Size = new System.Drawing.Size(989, 2);
            this.com_LabelWithDivider2.TabIndex = 54;
            // 
            // numUD_op_fileCut_indexStart
            // 
            this.numUD_op_fileCut_indexStart.Amplification = 1;
            this.numUD_op_fileCut_indexStart.IsTempParameter = false;
            this.numUD_op_fileCut_indexStart.LengthType = LengthStandard.Null;
            this.numUD_op_fileCut_indexStart.Location = new System.Drawing.Point(159, 36);
            this.numUD_op_fileCut_indexStart.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numUD_op_fileCut_indexStart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_op_fileCut_indexStart.Name = "numUD_op_fileCut_indexStart";
            this.numUD_op_fileCut_indexStart.Size = new System.Drawing.Size(55, 21);
            this.numUD_op_fileCut_indexStart.Symbol = null;
            this.numUD_op_fileCut_indexStart.TabIndex = 33;
            this.numUD_op_fileCut_indexStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_op_fileCut_indexStart.ValueType = TemperatureStandard.Null;
            // 
            // numUD_op_fileCut_indexEnd
            // 
            this.numUD_op_fileCut_indexEnd.Amplification = 1;
            this.numUD_op_fileCut_indexEnd.IsTempParameter = false;
            this.numUD_op_fileCut_indexEnd.LengthType = LengthStandard.Null;
            this.numUD_op_fileCut_indexEnd.Location = new System.Drawing.Point(243, 37);
            this.numUD_op_fileCut_indexEnd.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numUD_op_fileCut_indexEnd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_op_fileCut_indexEnd.Name = "numUD_op_fileCut_indexEnd";
            this.numUD_op_fileCut_indexEnd.Size = new System.Drawing.Size(55, 21);
            this.numUD_op_fileCut_indexEnd.Symbol = null;
            this.numUD_op_fileCut_indexEnd.TabIndex = 34;
            this.numUD_op_fileCut_indexEnd.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_op_fileCut_indexEnd.ValueType = TemperatureStandard.Null;
            // 
            // com_TextBox_savePath_L0895
            // 
            this.com_TextBox_savePath_L0895.Activation_max_min = false;
            this.com_TextBox_savePath_L0895.DataType = NumberType.FilePath;
            this.com_TextBox_savePath_L0895.DataTypeLimit = false;
            this.com_TextBox_savePath_L0895.ErrTips = "保存文件路径错误";
            this.com_TextBox_savePath_L0895.Location = new System.Drawing.Point(464, 161);
            this.com_TextBox_savePath_L0895.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.com_TextBox_savePath_L0895.Max = 100F;
            this.com_TextBox_savePath_L0895.Min = 0F;
            this.com_TextBox_savePath_L0895.Name = "com_TextBox_savePath_L0895";
            this.com_TextBox_savePath_L0895.ReadOnly = true;
            this.com_TextBox_savePath_L0895.Size = new System.Drawing.Size(332, 21);
            this.com_TextBox_savePath_L0895.TabIndex = 46;
            this.com_TextBox_savePath_L0895.TextShowed = true;
            // 
            // UserC_File_Edit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.button_deleteAll_L0953);
            this.Controls.Add(this.com_LabelWithDivider2);
            this.Controls.Add(this.groupBox_editFrame_L0670);
            this.Controls.Add(this.listView_fileEdit);
            this.Controls.Add(this.label_path_L0287);
            this.Controls.Add(this.com_TextBox_savePath_L0895);
            this.Controls.Add(this.button_browse_L0220);
            this.Controls.Add(this.button_deleteSelect_L0675);
            this.Controls.Add(this.button_op_fileCut_save_L0405);
            this.Controls.Add(this.checkBox_Fold_L0674);
            this.Name = "UserC_File_Edit";
            this.Size = new System.Drawing.Size(1000, 201);
            this.contextMenuStrip_fileEdit.ResumeLayout(false);
            this.groupBox_editFrame_L0670.ResumeLayout(false);
            this.groupBox_editFrame_L0670.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_op_fileCut_indexStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_op_fileCut_indexEnd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public System.Windows.Forms.RadioButton radioBtn_file_saveReverse_L0672;
        public System.Windows.Forms.RadioButton radioBtn_file_saveAll_L0201;
        public System.Windows.Forms.Button button_op_fileCut_save_L0405;
        public System.Windows.Forms.RadioButton radioBtn_file_saveFrom_L0673;
        public System.Windows.Forms.Label label_To;
        private Component.Com_UpDown numUD_op_fileCut_indexStart;
        private Component.Com_UpDown numUD_op_fileCut_indexEnd;
        private System.Windows.Forms.CheckBox checkBox_Fold_L0674;
        private System.Windows.Forms.Button button_browse_L0220;
        private Component.Com_TextBox com_TextBox_savePath_L0895;
        private System.Windows.Forms.Label label_path_L0287;
        private System.Windows.Forms.GroupBox groupBox_editFrame_L0670;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_fileEdit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_endInsert;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_delete_L0867;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_selectInsert;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_startInsert;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_selectAll_L0049;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_unSelect_L0672;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.Button button_deleteSelect_L0675;
        private Component.Com_LabelWithDivider com_LabelWithDivider2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_foldShow_L0674;
        public System.Windows.Forms.ListView listView_fileEdit;
        public System.Windows.Forms.Button button_deleteAll_L0953;
        public System.Windows.Forms.TextBox textBox_totalFrame;
        private System.Windows.Forms.Label label1_L1065;

    }
}
