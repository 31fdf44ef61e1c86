namespace MileRex.Report.UserControls
{
    partial class UserC_Batch_Report
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.RadioButton radioButton_morePage_L0845;
        public System.Windows.Forms.RadioButton radioButton_moreTemplate_L0846;
        public System.Windows.Forms.Button button_Breast_L0220;
        public System.Windows.Forms.GroupBox groupBox_batchStyle_L0842;
        private MileRex.Component.Com_TextBox com_TextBox_templatePath_L0895;
        private System.Windows.Forms.Label label_TemplatesFolder_L0843;
        private System.Windows.Forms.Label label_TemplatesList_L0844;
        public System.Windows.Forms.Button button_saveReport_L0405;
        public System.Windows.Forms.Label label_reportPath_L0287;
        public System.Windows.Forms.Button button_savePath_L0220;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_backPanel;
        private System.Windows.Forms.Panel panel_tempLate_path;
        private System.Windows.Forms.Panel panel_tempLate;
        private System.Windows.Forms.Panel panel_batchReprotSet;
        public MileRex.Component.ListView_File listView_files;
        public System.Windows.Forms.ColumnHeader columnHeader_fileName;
        public System.Windows.Forms.ColumnHeader columnHeader_size;
        public System.Windows.Forms.ColumnHeader columnHeader_framCount;
        public System.Windows.Forms.ColumnHeader columnHeader_type;
        public System.Windows.Forms.ColumnHeader columnHeader_time;
        public System.Windows.Forms.GroupBox groupBox_FileType_L0209;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox checkBox_IRT;
        private System.Windows.Forms.CheckBox checkBox_DOC;
        private System.Windows.Forms.CheckBox checkBox_PDF;
        public System.Windows.Forms.GroupBox groupBox_dataSource_L20034;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        public System.Windows.Forms.RadioButton radioButton_Image_L20032;
        public System.Windows.Forms.RadioButton radioButton_template_L20033;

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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton_morePage_L0845 = new System.Windows.Forms.RadioButton();
            this.radioButton_moreTemplate_L0846 = new System.Windows.Forms.RadioButton();
            this.button_Breast_L0220 = new System.Windows.Forms.Button();
            this.groupBox_batchStyle_L0842 = new System.Windows.Forms.GroupBox();
            this.label_TemplatesFolder_L0843 = new System.Windows.Forms.Label();
            this.label_TemplatesList_L0844 = new System.Windows.Forms.Label();
            this.button_saveReport_L0405 = new System.Windows.Forms.Button();
            this.label_reportPath_L0287 = new System.Windows.Forms.Label();
            this.button_savePath_L0220 = new System.Windows.Forms.Button();
            this.tableLayoutPanel_backPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel_tempLate_path = new System.Windows.Forms.Panel();
            this.com_TextBox_templatePath_L0895 = new MileRex.Component.Com_TextBox();
            this.panel_tempLate = new System.Windows.Forms.Panel();
            this.listView_files = new MileRex.Component.ListView_File(this.components);
            this.columnHeader_fileName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader_size = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_framCount = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_type = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_time = new System.Windows.Forms.ColumnHeader();
            this.panel_batchReprotSet = new System.Windows.Forms.Panel();
            this.groupBox_dataSource_L20034 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton_Image_L20032 = new System.Windows.Forms.RadioButton();
            this.radioButton_template_L20033 = new System.Windows.Forms.RadioButton();
            this.groupBox_FileType_L0209 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox_IRT = new System.Windows.Forms.CheckBox();
            this.checkBox_DOC = new System.Windows.Forms.CheckBox();
            this.checkBox_PDF = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox_batchStyle_L0842.SuspendLayout();
            this.tableLayoutPanel_backPanel.SuspendLayout();
            this.panel_tempLate_path.SuspendLayout();
            this.panel_tempLate.SuspendLayout();
            this.panel_batchReprotSet.SuspendLayout();
            this.groupBox_dataSource_L20034.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox_FileType_L0209.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.radioButton_morePage_L0845, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioButton_moreTemplate_L0846, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(204, 24);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // radioButton_morePage_L0845
            // 
            this.radioButton_morePage_L0845.AutoSize = true;
            this.radioButton_morePage_L0845.Checked = true;
            this.radioButton_morePage_L0845.Location = new System.Drawing.Point(3, 3);
            this.radioButton_morePage_L0845.Name = "radioButton_morePage_L0845";
            this.radioButton_morePage_L0845.Size = new System.Drawing.Size(59, 16);
            this.radioButton_morePage_L0845.TabIndex = 5;
            this.radioButton_morePage_L0845.TabStop = true;
            this.radioButton_morePage_L0845.Text = "单文档";
            this.radioButton_morePage_L0845.UseVisualStyleBackColor = true;
            // 
            // radioButton_moreTemplate_L0846
            // 
            this.radioButton_moreTemplate_L0846.AutoSize = true;
            this.radioButton_moreTemplate_L0846.Location = new System.Drawing.Point(105, 3);
            this.radioButton_moreTemplate_L0846.Name = "radioButton_moreTemplate_L0846";
            this.radioButton_moreTemplate_L0846.Size = new System.Drawing.Size(59, 16);
            this.radioButton_moreTemplate_L0846.TabIndex = 6;
            this.radioButton_moreTemplate_L0846.Text = "多文档";
            this.radioButton_moreTemplate_L0846.UseVisualStyleBackColor = true;
            // 
            // button_Breast_L0220
            // 
            this.button_Breast_L0220.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Breast_L0220.AutoSize = true;
            this.button_Breast_L0220.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_Breast_L0220.Location = new System.Drawing.Point(180, 15);
            this.button_Breast_L0220.Name = "button_Breast_L0220";
            this.button_Breast_L0220.Size = new System.Drawing.Size(33, 22);
            this.button_Breast_L0220.TabIndex = 37;
            this.button_Breast_L0220.Text = "...";
            this.button_Breast_L0220.UseVisualStyleBackColor = true;
            this.button_Breast_L0220.Click += new System.EventHandler(this.button_L0220_Click);
            // 
            // groupBox_batchStyle_L0842
            // 
            this.groupBox_batchStyle_L0842.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_batchStyle_L0842.Controls.Add(this.tableLayoutPanel1);
            this.groupBox_batchStyle_L0842.Location = new System.Drawing.Point(338, 266);
            this.groupBox_batchStyle_L0842.Name = "groupBox_batchStyle_L0842";
            this.groupBox_batchStyle_L0842.Size = new System.Drawing.Size(210, 44);
            this.groupBox_batchStyle_L0842.TabIndex = 35;
            this.groupBox_batchStyle_L0842.TabStop = false;
            this.groupBox_batchStyle_L0842.Text = "生成样式";
            this.groupBox_batchStyle_L0842.Visible = false;
            // 
            // label_TemplatesFolder_L0843
            // 
            this.label_TemplatesFolder_L0843.AutoSize = true;
            this.label_TemplatesFolder_L0843.Location = new System.Drawing.Point(3, 0);
            this.label_TemplatesFolder_L0843.Name = "label_TemplatesFolder_L0843";
            this.label_TemplatesFolder_L0843.Size = new System.Drawing.Size(65, 12);
            this.label_TemplatesFolder_L0843.TabIndex = 33;
            this.label_TemplatesFolder_L0843.Text = "模板文件夹";
            // 
            // label_TemplatesList_L0844
            // 
            this.label_TemplatesList_L0844.AutoSize = true;
            this.label_TemplatesList_L0844.Location = new System.Drawing.Point(3, 47);
            this.label_TemplatesList_L0844.Name = "label_TemplatesList_L0844";
            this.label_TemplatesList_L0844.Size = new System.Drawing.Size(53, 12);
            this.label_TemplatesList_L0844.TabIndex = 32;
            this.label_TemplatesList_L0844.Text = "模板列表";
            // 
            // button_saveReport_L0405
            // 
            this.button_saveReport_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_saveReport_L0405.Location = new System.Drawing.Point(138, 102);
            this.button_saveReport_L0405.Name = "button_saveReport_L0405";
            this.button_saveReport_L0405.Size = new System.Drawing.Size(75, 23);
            this.button_saveReport_L0405.TabIndex = 30;
            this.button_saveReport_L0405.Text = "确定";
            this.button_saveReport_L0405.UseVisualStyleBackColor = true;
            this.button_saveReport_L0405.Click += new System.EventHandler(this.button_saveReport_Click);
            // 
            // label_reportPath_L0287
            // 
            this.label_reportPath_L0287.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_reportPath_L0287.AutoSize = true;
            this.label_reportPath_L0287.Location = new System.Drawing.Point(336, 366);
            this.label_reportPath_L0287.Name = "label_reportPath_L0287";
            this.label_reportPath_L0287.Size = new System.Drawing.Size(35, 12);
            this.label_reportPath_L0287.TabIndex = 27;
            this.label_reportPath_L0287.Text = "路径:";
            this.label_reportPath_L0287.Visible = false;
            // 
            // button_savePath_L0220
            // 
            this.button_savePath_L0220.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_savePath_L0220.AutoSize = true;
            this.button_savePath_L0220.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_savePath_L0220.Location = new System.Drawing.Point(518, 379);
            this.button_savePath_L0220.Name = "button_savePath_L0220";
            this.button_savePath_L0220.Size = new System.Drawing.Size(33, 22);
            this.button_savePath_L0220.TabIndex = 39;
            this.button_savePath_L0220.Text = "...";
            this.button_savePath_L0220.UseVisualStyleBackColor = true;
            this.button_savePath_L0220.Visible = false;
            this.button_savePath_L0220.Click += new System.EventHandler(this.button_savePath_Click);
            // 
            // tableLayoutPanel_backPanel
            // 
            this.tableLayoutPanel_backPanel.ColumnCount = 1;
            this.tableLayoutPanel_backPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_backPanel.Controls.Add(this.panel_tempLate_path, 0, 0);
            this.tableLayoutPanel_backPanel.Controls.Add(this.panel_tempLate, 0, 1);
            this.tableLayoutPanel_backPanel.Controls.Add(this.panel_batchReprotSet, 0, 2);
            this.tableLayoutPanel_backPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_backPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_backPanel.Name = "tableLayoutPanel_backPanel";
            this.tableLayoutPanel_backPanel.RowCount = 3;
            this.tableLayoutPanel_backPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanel_backPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_backPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tableLayoutPanel_backPanel.Size = new System.Drawing.Size(220, 622);
            this.tableLayoutPanel_backPanel.TabIndex = 42;
            // 
            // panel_tempLate_path
            // 
            this.panel_tempLate_path.Controls.Add(this.label_TemplatesList_L0844);
            this.panel_tempLate_path.Controls.Add(this.label_TemplatesFolder_L0843);
            this.panel_tempLate_path.Controls.Add(this.com_TextBox_templatePath_L0895);
            this.panel_tempLate_path.Controls.Add(this.button_Breast_L0220);
            this.panel_tempLate_path.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_tempLate_path.Location = new System.Drawing.Point(3, 3);
            this.panel_tempLate_path.Name = "panel_tempLate_path";
            this.panel_tempLate_path.Size = new System.Drawing.Size(214, 65);
            this.panel_tempLate_path.TabIndex = 0;
            // 
            // com_TextBox_templatePath_L0895
            // 
            this.com_TextBox_templatePath_L0895.Activation_max_min = false;
            this.com_TextBox_templatePath_L0895.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_TextBox_templatePath_L0895.DataType = NumberType.FilePath;
            this.com_TextBox_templatePath_L0895.DataTypeLimit = false;
            this.com_TextBox_templatePath_L0895.ErrTips = "输入文件路径有误!";
            this.com_TextBox_templatePath_L0895.Location = new System.Drawing.Point(5, 17);
            this.com_TextBox_templatePath_L0895.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.com_TextBox_templatePath_L0895.Max = 100F;
            this.com_TextBox_templatePath_L0895.Min = 0F;
            this.com_TextBox_templatePath_L0895.Name = "com_TextBox_templatePath_L0895";
            this.com_TextBox_templatePath_L0895.Size = new System.Drawing.Size(161, 21);
            this.com_TextBox_templatePath_L0895.TabIndex = 34;
            this.com_TextBox_templatePath_L0895.TextShowed = false;
            // 
            // panel_tempLate
            // 
            this.panel_tempLate.Controls.Add(this.listView_files);
            this.panel_tempLate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_tempLate.Location = new System.Drawing.Point(3, 74);
            this.panel_tempLate.Name = "panel_tempLate";
            this.panel_tempLate.Size = new System.Drawing.Size(214, 467);
            this.panel_tempLate.TabIndex = 1;
            // 
            // listView_files
            // 
            this.listView_files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_fileName,
            this.columnHeader_size,
            this.columnHeader_framCount,
            this.columnHeader_type,
            this.columnHeader_time});
            this.listView_files.Cur_View = System.Windows.Forms.View.LargeIcon;
            this.listView_files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_files.flag_doubleClickOpenfile = false;
            this.listView_files.Location = new System.Drawing.Point(0, 0);
            this.listView_files.Name = "listView_files";
            this.listView_files.Size = new System.Drawing.Size(214, 467);
            this.listView_files.TabIndex = 1;
            this.listView_files.UseCompatibleStateImageBehavior = false;
            this.listView_files.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_files_ItemChecked);
            this.listView_files.DoubleClick += new System.EventHandler(this.listView_files_DoubleClick);
            this.listView_files.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView_files_ItemDrag);
            // 
            // columnHeader_fileName
            // 
            this.columnHeader_fileName.Text = "文件名";
            this.columnHeader_fileName.Width = 100;
            // 
            // columnHeader_size
            // 
            this.columnHeader_size.Text = "大小";
            // 
            // columnHeader_framCount
            // 
            this.columnHeader_framCount.Text = "文件帧数";
            // 
            // columnHeader_type
            // 
            this.columnHeader_type.Text = "类型";
            // 
            // columnHeader_time
            // 
            this.columnHeader_time.Text = "修改日期";
            // 
            // panel_batchReprotSet
            // 
            this.panel_batchReprotSet.Controls.Add(this.groupBox_dataSource_L20034);
            this.panel_batchReprotSet.Controls.Add(this.button_saveReport_L0405);
            this.panel_batchReprotSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_batchReprotSet.Location = new System.Drawing.Point(3, 547);
            this.panel_batchReprotSet.Name = "panel_batchReprotSet";
            this.panel_batchReprotSet.Size = new System.Drawing.Size(214, 72);
            this.panel_batchReprotSet.TabIndex = 2;
            // 
            // groupBox_dataSource_L20034
            // 
            this.groupBox_dataSource_L20034.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_dataSource_L20034.Controls.Add(this.tableLayoutPanel3);
            this.groupBox_dataSource_L20034.Location = new System.Drawing.Point(5, 3);
            this.groupBox_dataSource_L20034.Name = "groupBox_dataSource_L20034";
            this.groupBox_dataSource_L20034.Size = new System.Drawing.Size(206, 66);
            this.groupBox_dataSource_L20034.TabIndex = 44;
            this.groupBox_dataSource_L20034.TabStop = false;
            this.groupBox_dataSource_L20034.Text = "数据源";
            this.groupBox_dataSource_L20034.Enter += new System.EventHandler(this.groupBox_dataSource_L20034_Enter);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.radioButton_Image_L20032, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.radioButton_template_L20033, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 32);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(194, 27);
            this.tableLayoutPanel3.TabIndex = 23;
            // 
            // radioButton_Image_L20032
            // 
            this.radioButton_Image_L20032.AutoSize = true;
            this.radioButton_Image_L20032.Checked = true;
            this.radioButton_Image_L20032.Location = new System.Drawing.Point(3, 3);
            this.radioButton_Image_L20032.Name = "radioButton_Image_L20032";
            this.radioButton_Image_L20032.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Image_L20032.TabIndex = 5;
            this.radioButton_Image_L20032.TabStop = true;
            this.radioButton_Image_L20032.Text = "图片";
            this.radioButton_Image_L20032.UseVisualStyleBackColor = true;
            this.radioButton_Image_L20032.CheckedChanged += new System.EventHandler(this.radioButton_Image_CheckedChanged);
            // 
            // radioButton_template_L20033
            // 
            this.radioButton_template_L20033.AutoSize = true;
            this.radioButton_template_L20033.Location = new System.Drawing.Point(100, 3);
            this.radioButton_template_L20033.Name = "radioButton_template_L20033";
            this.radioButton_template_L20033.Size = new System.Drawing.Size(47, 16);
            this.radioButton_template_L20033.TabIndex = 6;
            this.radioButton_template_L20033.Text = "模板";
            this.radioButton_template_L20033.UseVisualStyleBackColor = true;
            this.radioButton_template_L20033.CheckedChanged += new System.EventHandler(this.radioButton_template_CheckedChanged);
            // 
            // groupBox_FileType_L0209
            // 
            this.groupBox_FileType_L0209.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_FileType_L0209.Controls.Add(this.tableLayoutPanel2);
            this.groupBox_FileType_L0209.Location = new System.Drawing.Point(337, 314);
            this.groupBox_FileType_L0209.Name = "groupBox_FileType_L0209";
            this.groupBox_FileType_L0209.Size = new System.Drawing.Size(215, 45);
            this.groupBox_FileType_L0209.TabIndex = 43;
            this.groupBox_FileType_L0209.TabStop = false;
            this.groupBox_FileType_L0209.Text = "格式";
            this.groupBox_FileType_L0209.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.4F));
            this.tableLayoutPanel2.Controls.Add(this.checkBox_IRT, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBox_DOC, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBox_PDF, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(209, 25);
            this.tableLayoutPanel2.TabIndex = 23;
            // 
            // checkBox_IRT
            // 
            this.checkBox_IRT.AutoSize = true;
            this.checkBox_IRT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_IRT.Location = new System.Drawing.Point(141, 3);
            this.checkBox_IRT.Name = "checkBox_IRT";
            this.checkBox_IRT.Size = new System.Drawing.Size(65, 19);
            this.checkBox_IRT.TabIndex = 42;
            this.checkBox_IRT.Text = "*.irtx";
            this.checkBox_IRT.UseVisualStyleBackColor = true;
            this.checkBox_IRT.CheckedChanged += new System.EventHandler(this.checkBox_IRT_CheckedChanged);
            // 
            // checkBox_DOC
            // 
            this.checkBox_DOC.AutoSize = true;
            this.checkBox_DOC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_DOC.Location = new System.Drawing.Point(3, 3);
            this.checkBox_DOC.Name = "checkBox_DOC";
            this.checkBox_DOC.Size = new System.Drawing.Size(63, 19);
            this.checkBox_DOC.TabIndex = 40;
            this.checkBox_DOC.Text = "*.doc";
            this.checkBox_DOC.UseVisualStyleBackColor = true;
            this.checkBox_DOC.CheckedChanged += new System.EventHandler(this.checkBox_DOC_CheckedChanged);
            // 
            // checkBox_PDF
            // 
            this.checkBox_PDF.AutoSize = true;
            this.checkBox_PDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_PDF.Location = new System.Drawing.Point(72, 3);
            this.checkBox_PDF.Name = "checkBox_PDF";
            this.checkBox_PDF.Size = new System.Drawing.Size(63, 19);
            this.checkBox_PDF.TabIndex = 41;
            this.checkBox_PDF.Text = "*.pdf";
            this.checkBox_PDF.UseVisualStyleBackColor = true;
            this.checkBox_PDF.CheckedChanged += new System.EventHandler(this.checkBox_PDF_CheckedChanged);
            // 
            // UserC_Batch_Report
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel_backPanel);
            this.Controls.Add(this.groupBox_FileType_L0209);
            this.Controls.Add(this.groupBox_batchStyle_L0842);
            this.Controls.Add(this.button_savePath_L0220);
            this.Controls.Add(this.label_reportPath_L0287);
            this.MinimumSize = new System.Drawing.Size(200, 0);
            this.Name = "UserC_Batch_Report";
            this.Size = new System.Drawing.Size(220, 622);
            this.Load += new System.EventHandler(this.UserC_Batch_Report_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox_batchStyle_L0842.ResumeLayout(false);
            this.tableLayoutPanel_backPanel.ResumeLayout(false);
            this.panel_tempLate_path.ResumeLayout(false);
            this.panel_tempLate_path.PerformLayout();
            this.panel_tempLate.ResumeLayout(false);
            this.panel_batchReprotSet.ResumeLayout(false);
            this.groupBox_dataSource_L20034.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox_FileType_L0209.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
