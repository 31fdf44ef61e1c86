namespace MileRex.CustomerControls
{
    partial class UserC_Report_File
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
            this.panel_tempLateOperater = new System.Windows.Forms.Panel();
            this.splitContainer_back = new System.Windows.Forms.SplitContainer();
            this.panel_templateIRPath = new System.Windows.Forms.Panel();
            this.panel_templatPreview = new System.Windows.Forms.Panel();
            this.groupBox_showType = new System.Windows.Forms.GroupBox();
            this.radioButton_moreTemplate = new System.Windows.Forms.RadioButton();
            this.radioButton_morePage = new System.Windows.Forms.RadioButton();
            this.button_seleIRT = new System.Windows.Forms.Button();
            this.textBox_irtName = new System.Windows.Forms.TextBox();
            this.label_tempLate = new System.Windows.Forms.Label();
            this.listBox_tempLateFileName = new System.Windows.Forms.ListBox();
            this.panel_templatePreview = new System.Windows.Forms.Panel();
            this.groupBox_bathOpenType = new System.Windows.Forms.GroupBox();
            this.radioButton_IRT = new System.Windows.Forms.RadioButton();
            this.radioButton_DOC = new System.Windows.Forms.RadioButton();
            this.button_saveReport = new System.Windows.Forms.Button();
            this.groupBox_IRNameList = new System.Windows.Forms.GroupBox();
            this.button_addSat = new System.Windows.Forms.Button();
            this.listBox_IrFileName = new System.Windows.Forms.ListBox();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_saveReportPath = new System.Windows.Forms.Button();
            this.textBox_reportPath = new System.Windows.Forms.TextBox();
            this.label_reportPath = new System.Windows.Forms.Label();
            this.panel_tempLateOperater.SuspendLayout();
            this.splitContainer_back.Panel1.SuspendLayout();
            this.splitContainer_back.Panel2.SuspendLayout();
            this.splitContainer_back.SuspendLayout();
            this.panel_templateIRPath.SuspendLayout();
            this.groupBox_showType.SuspendLayout();
            this.panel_templatePreview.SuspendLayout();
            this.groupBox_bathOpenType.SuspendLayout();
            this.groupBox_IRNameList.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_tempLateOperater
            // 
            this.panel_tempLateOperater.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_tempLateOperater.Controls.Add(this.splitContainer_back);
            this.panel_tempLateOperater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_tempLateOperater.Location = new System.Drawing.Point(0, 0);
            this.panel_tempLateOperater.Name = "panel_tempLateOperater";
            this.panel_tempLateOperater.Size = new System.Drawing.Size(270, 663);
            this.panel_tempLateOperater.TabIndex = 3;
            // 
            // splitContainer_back
            // 
            this.splitContainer_back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_back.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_back.Name = "splitContainer_back";
            this.splitContainer_back.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_back.Panel1
            // 
            this.splitContainer_back.Panel1.Controls.Add(this.panel_templateIRPath);
            this.splitContainer_back.Panel1.Controls.Add(this.listBox_tempLateFileName);
            // 
            // splitContainer_back.Panel2
            // 
            this.splitContainer_back.Panel2.Controls.Add(this.panel_templatePreview);
            this.splitContainer_back.Size = new System.Drawing.Size(268, 661);
            this.splitContainer_back.SplitterDistance = 285;
            this.splitContainer_back.TabIndex = 2;
            // 
            // panel_templateIRPath
            // 
            this.panel_templateIRPath.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_templateIRPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_templateIRPath.Controls.Add(this.panel_templatPreview);
            this.panel_templateIRPath.Controls.Add(this.groupBox_showType);
            this.panel_templateIRPath.Controls.Add(this.button_seleIRT);
            this.panel_templateIRPath.Controls.Add(this.textBox_irtName);
            this.panel_templateIRPath.Controls.Add(this.label_tempLate);
            this.panel_templateIRPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_templateIRPath.Location = new System.Drawing.Point(0, 0);
            this.panel_templateIRPath.Name = "panel_templateIRPath";
            this.panel_templateIRPath.Size = new System.Drawing.Size(268, 285);
            this.panel_templateIRPath.TabIndex = 1;
            // 
            // panel_templatPreview
            // 
            this.panel_templatPreview.AllowDrop = true;
            this.panel_templatPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_templatPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_templatPreview.Location = new System.Drawing.Point(47, 108);
            this.panel_templatPreview.Name = "panel_templatPreview";
            this.panel_templatPreview.Size = new System.Drawing.Size(166, 163);
            this.panel_templatPreview.TabIndex = 0;
            this.panel_templatPreview.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel_templatPreview_DragDrop);
            this.panel_templatPreview.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel_templatPreview_DragEnter);
            // 
            // groupBox_showType
            // 
            this.groupBox_showType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_showType.Controls.Add(this.radioButton_moreTemplate);
            this.groupBox_showType.Controls.Add(this.radioButton_morePage);
            this.groupBox_showType.Location = new System.Drawing.Point(3, 5);
            this.groupBox_showType.Name = "groupBox_showType";
            this.groupBox_showType.Size = new System.Drawing.Size(257, 45);
            this.groupBox_showType.TabIndex = 11;
            this.groupBox_showType.TabStop = false;
            this.groupBox_showType.Text = "报告生成";
            // 
            // radioButton_moreTemplate
            // 
            this.radioButton_moreTemplate.AutoSize = true;
            this.radioButton_moreTemplate.Location = new System.Drawing.Point(152, 23);
            this.radioButton_moreTemplate.Name = "radioButton_moreTemplate";
            this.radioButton_moreTemplate.Size = new System.Drawing.Size(59, 16);
            this.radioButton_moreTemplate.TabIndex = 6;
            this.radioButton_moreTemplate.Text = "多文档";
            this.radioButton_moreTemplate.UseVisualStyleBackColor = true;
            this.radioButton_moreTemplate.CheckedChanged += new System.EventHandler(this.radioButton_moreTemplate_CheckedChanged);
            // 
            // radioButton_morePage
            // 
            this.radioButton_morePage.AutoSize = true;
            this.radioButton_morePage.Checked = true;
            this.radioButton_morePage.Location = new System.Drawing.Point(34, 23);
            this.radioButton_morePage.Name = "radioButton_morePage";
            this.radioButton_morePage.Size = new System.Drawing.Size(59, 16);
            this.radioButton_morePage.TabIndex = 5;
            this.radioButton_morePage.TabStop = true;
            this.radioButton_morePage.Text = "单文档";
            this.radioButton_morePage.UseVisualStyleBackColor = true;
            this.radioButton_morePage.CheckedChanged += new System.EventHandler(this.radioButton_morePage_CheckedChanged);
            // 
            // button_seleIRT
            // 
            this.button_seleIRT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_seleIRT.Location = new System.Drawing.Point(185, 73);
            this.button_seleIRT.Name = "button_seleIRT";
            this.button_seleIRT.Size = new System.Drawing.Size(75, 23);
            this.button_seleIRT.TabIndex = 10;
            this.button_seleIRT.Text = "浏览";
            this.button_seleIRT.UseVisualStyleBackColor = true;
            this.button_seleIRT.Click += new System.EventHandler(this.button_seleIRT_Click);
            // 
            // textBox_irtName
            // 
            this.textBox_irtName.AllowDrop = true;
            this.textBox_irtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_irtName.Location = new System.Drawing.Point(8, 75);
            this.textBox_irtName.Name = "textBox_irtName";
            this.textBox_irtName.Size = new System.Drawing.Size(172, 21);
            this.textBox_irtName.TabIndex = 7;
            this.textBox_irtName.TextChanged += new System.EventHandler(this.textBox_irtName_TextChanged);
            this.textBox_irtName.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_irtName_DragDrop);
            this.textBox_irtName.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox_irtName_DragEnter);
            // 
            // label_tempLate
            // 
            this.label_tempLate.AutoSize = true;
            this.label_tempLate.Location = new System.Drawing.Point(8, 56);
            this.label_tempLate.Name = "label_tempLate";
            this.label_tempLate.Size = new System.Drawing.Size(53, 12);
            this.label_tempLate.TabIndex = 2;
            this.label_tempLate.Text = "模板名称";
            // 
            // listBox_tempLateFileName
            // 
            this.listBox_tempLateFileName.AllowDrop = true;
            this.listBox_tempLateFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_tempLateFileName.FormattingEnabled = true;
            this.listBox_tempLateFileName.HorizontalScrollbar = true;
            this.listBox_tempLateFileName.ItemHeight = 12;
            this.listBox_tempLateFileName.Location = new System.Drawing.Point(30, 24);
            this.listBox_tempLateFileName.Name = "listBox_tempLateFileName";
            this.listBox_tempLateFileName.Size = new System.Drawing.Size(203, 208);
            this.listBox_tempLateFileName.TabIndex = 0;
            this.listBox_tempLateFileName.Visible = false;
            // 
            // panel_templatePreview
            // 
            this.panel_templatePreview.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_templatePreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_templatePreview.Controls.Add(this.groupBox_bathOpenType);
            this.panel_templatePreview.Controls.Add(this.groupBox_IRNameList);
            this.panel_templatePreview.Controls.Add(this.button_saveReportPath);
            this.panel_templatePreview.Controls.Add(this.textBox_reportPath);
            this.panel_templatePreview.Controls.Add(this.label_reportPath);
            this.panel_templatePreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_templatePreview.Location = new System.Drawing.Point(0, 0);
            this.panel_templatePreview.Name = "panel_templatePreview";
            this.panel_templatePreview.Size = new System.Drawing.Size(268, 372);
            this.panel_templatePreview.TabIndex = 0;
            // 
            // groupBox_bathOpenType
            // 
            this.groupBox_bathOpenType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_bathOpenType.Controls.Add(this.radioButton_IRT);
            this.groupBox_bathOpenType.Controls.Add(this.radioButton_DOC);
            this.groupBox_bathOpenType.Controls.Add(this.button_saveReport);
            this.groupBox_bathOpenType.Location = new System.Drawing.Point(3, 312);
            this.groupBox_bathOpenType.Name = "groupBox_bathOpenType";
            this.groupBox_bathOpenType.Size = new System.Drawing.Size(257, 49);
            this.groupBox_bathOpenType.TabIndex = 15;
            this.groupBox_bathOpenType.TabStop = false;
            this.groupBox_bathOpenType.Text = "文件生成";
            // 
            // radioButton_IRT
            // 
            this.radioButton_IRT.AutoSize = true;
            this.radioButton_IRT.Location = new System.Drawing.Point(107, 22);
            this.radioButton_IRT.Name = "radioButton_IRT";
            this.radioButton_IRT.Size = new System.Drawing.Size(41, 16);
            this.radioButton_IRT.TabIndex = 14;
            this.radioButton_IRT.Text = "IRT";
            this.radioButton_IRT.UseVisualStyleBackColor = true;
            this.radioButton_IRT.CheckedChanged += new System.EventHandler(this.radioButton_IRT_CheckedChanged);
            // 
            // radioButton_DOC
            // 
            this.radioButton_DOC.AutoSize = true;
            this.radioButton_DOC.Checked = true;
            this.radioButton_DOC.Location = new System.Drawing.Point(34, 22);
            this.radioButton_DOC.Name = "radioButton_DOC";
            this.radioButton_DOC.Size = new System.Drawing.Size(41, 16);
            this.radioButton_DOC.TabIndex = 13;
            this.radioButton_DOC.TabStop = true;
            this.radioButton_DOC.Text = "DOC";
            this.radioButton_DOC.UseVisualStyleBackColor = true;
            this.radioButton_DOC.CheckedChanged += new System.EventHandler(this.radioButton_DOC_CheckedChanged);
            // 
            // button_saveReport
            // 
            this.button_saveReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_saveReport.Location = new System.Drawing.Point(174, 18);
            this.button_saveReport.Name = "button_saveReport";
            this.button_saveReport.Size = new System.Drawing.Size(75, 21);
            this.button_saveReport.TabIndex = 10;
            this.button_saveReport.Text = "生成";
            this.button_saveReport.UseVisualStyleBackColor = true;
            this.button_saveReport.Click += new System.EventHandler(this.button_saveReport_Click);
            // 
            // groupBox_IRNameList
            // 
            this.groupBox_IRNameList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_IRNameList.Controls.Add(this.button_addSat);
            this.groupBox_IRNameList.Controls.Add(this.listBox_IrFileName);
            this.groupBox_IRNameList.Controls.Add(this.button_delete);
            this.groupBox_IRNameList.Location = new System.Drawing.Point(2, 6);
            this.groupBox_IRNameList.Name = "groupBox_IRNameList";
            this.groupBox_IRNameList.Size = new System.Drawing.Size(260, 246);
            this.groupBox_IRNameList.TabIndex = 12;
            this.groupBox_IRNameList.TabStop = false;
            this.groupBox_IRNameList.Text = "选择热像图";
            // 
            // button_addSat
            // 
            this.button_addSat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_addSat.Enabled = false;
            this.button_addSat.Location = new System.Drawing.Point(98, 215);
            this.button_addSat.Name = "button_addSat";
            this.button_addSat.Size = new System.Drawing.Size(75, 23);
            this.button_addSat.TabIndex = 5;
            this.button_addSat.Text = "添加";
            this.button_addSat.UseVisualStyleBackColor = true;
            this.button_addSat.Click += new System.EventHandler(this.button_addSat_Click);
            // 
            // listBox_IrFileName
            // 
            this.listBox_IrFileName.AllowDrop = true;
            this.listBox_IrFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_IrFileName.FormattingEnabled = true;
            this.listBox_IrFileName.HorizontalScrollbar = true;
            this.listBox_IrFileName.ItemHeight = 12;
            this.listBox_IrFileName.Location = new System.Drawing.Point(6, 23);
            this.listBox_IrFileName.Name = "listBox_IrFileName";
            this.listBox_IrFileName.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_IrFileName.Size = new System.Drawing.Size(248, 184);
            this.listBox_IrFileName.TabIndex = 1;
            this.listBox_IrFileName.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBox_IrFileName_DragDrop);
            this.listBox_IrFileName.DragEnter += new System.Windows.Forms.DragEventHandler(this.listBox_IrFileName_DragEnter);
            // 
            // button_delete
            // 
            this.button_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_delete.Location = new System.Drawing.Point(179, 215);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(75, 23);
            this.button_delete.TabIndex = 4;
            this.button_delete.Text = "删除";
            this.button_delete.UseVisualStyleBackColor = true;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // button_saveReportPath
            // 
            this.button_saveReportPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_saveReportPath.Location = new System.Drawing.Point(180, 277);
            this.button_saveReportPath.Name = "button_saveReportPath";
            this.button_saveReportPath.Size = new System.Drawing.Size(75, 23);
            this.button_saveReportPath.TabIndex = 9;
            this.button_saveReportPath.Text = "浏览";
            this.button_saveReportPath.UseVisualStyleBackColor = true;
            this.button_saveReportPath.Click += new System.EventHandler(this.button_saveReportPath_Click);
            // 
            // textBox_reportPath
            // 
            this.textBox_reportPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_reportPath.Location = new System.Drawing.Point(3, 279);
            this.textBox_reportPath.Name = "textBox_reportPath";
            this.textBox_reportPath.Size = new System.Drawing.Size(172, 21);
            this.textBox_reportPath.TabIndex = 8;
            this.textBox_reportPath.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_reportPath_Validating);
            // 
            // label_reportPath
            // 
            this.label_reportPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_reportPath.AutoSize = true;
            this.label_reportPath.Location = new System.Drawing.Point(6, 258);
            this.label_reportPath.Name = "label_reportPath";
            this.label_reportPath.Size = new System.Drawing.Size(83, 12);
            this.label_reportPath.TabIndex = 3;
            this.label_reportPath.Text = "报告保存路径:";
            // 
            // UserC_Report_File
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_tempLateOperater);
            this.Name = "UserC_Report_File";
            this.Size = new System.Drawing.Size(270, 663);
            this.panel_tempLateOperater.ResumeLayout(false);
            this.splitContainer_back.Panel1.ResumeLayout(false);
            this.splitContainer_back.Panel2.ResumeLayout(false);
            this.splitContainer_back.ResumeLayout(false);
            this.panel_templateIRPath.ResumeLayout(false);
            this.panel_templateIRPath.PerformLayout();
            this.groupBox_showType.ResumeLayout(false);
            this.groupBox_showType.PerformLayout();
            this.panel_templatePreview.ResumeLayout(false);
            this.panel_templatePreview.PerformLayout();
            this.groupBox_bathOpenType.ResumeLayout(false);
            this.groupBox_bathOpenType.PerformLayout();
            this.groupBox_IRNameList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_tempLateOperater;
        private System.Windows.Forms.Panel panel_templateIRPath;
        public System.Windows.Forms.ListBox listBox_tempLateFileName;
        public System.Windows.Forms.Panel panel_templatePreview;
        public System.Windows.Forms.Panel panel_templatPreview;
        public System.Windows.Forms.Label label_tempLate;
        private System.Windows.Forms.TextBox textBox_irtName;
        public System.Windows.Forms.Label label_reportPath;
        public System.Windows.Forms.ListBox listBox_IrFileName;
        private System.Windows.Forms.TextBox textBox_reportPath;
        public System.Windows.Forms.Button button_saveReport;
        public System.Windows.Forms.GroupBox groupBox_IRNameList;
        public System.Windows.Forms.Button button_delete;
        public System.Windows.Forms.RadioButton radioButton_moreTemplate;
        public System.Windows.Forms.RadioButton radioButton_morePage;
        public System.Windows.Forms.Button button_saveReportPath;
        public System.Windows.Forms.Button button_seleIRT;
        public System.Windows.Forms.Button button_addSat;
        private System.Windows.Forms.RadioButton radioButton_DOC;
        private System.Windows.Forms.RadioButton radioButton_IRT;
        public System.Windows.Forms.GroupBox groupBox_bathOpenType;
        public System.Windows.Forms.GroupBox groupBox_showType;
        private System.Windows.Forms.SplitContainer splitContainer_back;
    }
}
