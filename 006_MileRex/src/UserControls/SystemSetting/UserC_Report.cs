/*
 * Settings page for report output formats, page orientation and page size. Setting flag_Init to
 * true creates a fresh working Data_System_Report, loads the stored report settings into the
 * controls and applies language text. Apply writes the controls into the working copy, copies it
 * into fm.dfm, and passes the result to the batch report panel and print setup. Before
 * initialization Apply does nothing.
 */
using System;
using System.Windows.Forms;
using MileRex;
using MileRex.Component;
using MileRex.Data;
using MileRex.Language;
using System.Drawing;
using MileRex.Data.DataSystemSubItem;

namespace MileRex.UserControls.SystemSetting
{
    public class UserC_Report : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox_Report_pageDirection_L0224;
        private RadioButton radioBtn_Report_Horizontal_L0226;
        private RadioButton radioBtn_Report_Vertical_L0225;
        private Label label_pageSize_L0222;
        private ComboBox comboBox_report_PageSize_L0223;
        private Com_LabelWithDivider com_label_reportPageSet_L0221;
        private RadioButton radioBtn_Report_Html_L0230;
        private Button button_defeat_L0219;
        private GroupBox groupBox_saveTypeSat_L0231;
        private CheckBox checkBox_IRT_L0229;
        private CheckBox checkBox_PDF_L0228;
        private CheckBox checkBox_DOC_L0227;
        private GroupBox groupBox_reportDataStyle;
        private RadioButton radioButton_fileData;
        private RadioButton radioButton_copyMemory;
        private FormMain fm;
        private FormSetting formSet;

        /// <summary>
        /// Working copy edited by UpFormData and committed by SaveFormSet. Fields the page does not
        /// set come from a new Data_System_Report, not from stored settings.
        /// </summary>
        private Data_System_Report temp_System_report;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组建设计代码

        private void InitializeComponent()
        {
            this.groupBox_Report_pageDirection_L0224 = new System.Windows.Forms.GroupBox();
            this.radioBtn_Report_Horizontal_L0226 = new System.Windows.Forms.RadioButton();
            this.radioBtn_Report_Vertical_L0225 = new System.Windows.Forms.RadioButton();
            this.label_pageSize_L0222 = new System.Windows.Forms.Label();
            this.comboBox_report_PageSize_L0223 = new System.Windows.Forms.ComboBox();
            this.radioBtn_Report_Html_L0230 = new System.Windows.Forms.RadioButton();
            this.button_defeat_L0219 = new System.Windows.Forms.Button();
            this.groupBox_saveTypeSat_L0231 = new System.Windows.Forms.GroupBox();
            this.checkBox_IRT_L0229 = new System.Windows.Forms.CheckBox();
            this.checkBox_PDF_L0228 = new System.Windows.Forms.CheckBox();
            this.checkBox_DOC_L0227 = new System.Windows.Forms.CheckBox();
            this.com_label_reportPageSet_L0221 = new MileRex.Component.Com_LabelWithDivider();
            this.groupBox_reportDataStyle = new System.Windows.Forms.GroupBox();
            this.radioButton_fileData = new System.Windows.Forms.RadioButton();
            this.radioButton_copyMemory = new System.Windows.Forms.RadioButton();
            this.groupBox_Report_pageDirection_L0224.SuspendLayout();
            this.groupBox_saveTypeSat_L0231.SuspendLayout();
            this.groupBox_reportDataStyle.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Report_pageDirection_L0224
            // 
            this.groupBox_Report_pageDirection_L0224.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Report_pageDirection_L0224.Controls.Add(this.radioBtn_Report_Horizontal_L0226);
            this.groupBox_Report_pageDirection_L0224.Controls.Add(this.radioBtn_Report_Vertical_L0225);
            this.groupBox_Report_pageDirection_L0224.Location = new System.Drawing.Point(15, 144);
            this.groupBox_Report_pageDirection_L0224.Name = "groupBox_Report_pageDirection_L0224";
            this.groupBox_Report_pageDirection_L0224.Size = new System.Drawing.Size(268, 72);
            this.groupBox_Report_pageDirection_L0224.TabIndex = 23;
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
            this.label_pageSize_L0222.Location = new System.Drawing.Point(13, 31);
            this.label_pageSize_L0222.Name = "label_pageSize_L0222";
            this.label_pageSize_L0222.Size = new System.Drawing.Size(53, 12);
            this.label_pageSize_L0222.TabIndex = 22;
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
            this.comboBox_report_PageSize_L0223.Location = new System.Drawing.Point(15, 48);
            this.comboBox_report_PageSize_L0223.Name = "comboBox_report_PageSize_L0223";
            this.comboBox_report_PageSize_L0223.Size = new System.Drawing.Size(268, 85);
            this.comboBox_report_PageSize_L0223.TabIndex = 21;
            // 
            // radioBtn_Report_Html_L0230
            // 
            this.radioBtn_Report_Html_L0230.AutoSize = true;
            this.radioBtn_Report_Html_L0230.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioBtn_Report_Html_L0230.Location = new System.Drawing.Point(20, 89);
            this.radioBtn_Report_Html_L0230.Name = "radioBtn_Report_Html_L0230";
            this.radioBtn_Report_Html_L0230.Size = new System.Drawing.Size(65, 17);
            this.radioBtn_Report_Html_L0230.TabIndex = 3;
            this.radioBtn_Report_Html_L0230.Text = "*.HTML";
            this.radioBtn_Report_Html_L0230.UseVisualStyleBackColor = true;
            this.radioBtn_Report_Html_L0230.Visible = false;
            // 
            // button_defeat_L0219
            // 
            this.button_defeat_L0219.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_defeat_L0219.AutoSize = true;
            this.button_defeat_L0219.Location = new System.Drawing.Point(267, 415);
            this.button_defeat_L0219.Name = "button_defeat_L0219";
            this.button_defeat_L0219.Size = new System.Drawing.Size(75, 25);
            this.button_defeat_L0219.TabIndex = 26;
            this.button_defeat_L0219.Text = "默认...";
            this.button_defeat_L0219.UseVisualStyleBackColor = true;
            this.button_defeat_L0219.Visible = false;
            this.button_defeat_L0219.Click += new System.EventHandler(this.button_defeat_Click);
            // 
            // groupBox_saveTypeSat_L0231
            // 
            this.groupBox_saveTypeSat_L0231.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_saveTypeSat_L0231.Controls.Add(this.checkBox_IRT_L0229);
            this.groupBox_saveTypeSat_L0231.Controls.Add(this.radioBtn_Report_Html_L0230);
            this.groupBox_saveTypeSat_L0231.Controls.Add(this.checkBox_PDF_L0228);
            this.groupBox_saveTypeSat_L0231.Controls.Add(this.checkBox_DOC_L0227);
            this.groupBox_saveTypeSat_L0231.Location = new System.Drawing.Point(15, 227);
            this.groupBox_saveTypeSat_L0231.Name = "groupBox_saveTypeSat_L0231";
            this.groupBox_saveTypeSat_L0231.Size = new System.Drawing.Size(268, 90);
            this.groupBox_saveTypeSat_L0231.TabIndex = 27;
            this.groupBox_saveTypeSat_L0231.TabStop = false;
            this.groupBox_saveTypeSat_L0231.Text = "保存格式设置";
            // 
            // checkBox_IRT_L0229
            // 
            this.checkBox_IRT_L0229.AutoSize = true;
            this.checkBox_IRT_L0229.Location = new System.Drawing.Point(20, 66);
            this.checkBox_IRT_L0229.Name = "checkBox_IRT_L0229";
            this.checkBox_IRT_L0229.Size = new System.Drawing.Size(60, 16);
            this.checkBox_IRT_L0229.TabIndex = 42;
            this.checkBox_IRT_L0229.Text = "*.irtx";
            this.checkBox_IRT_L0229.UseVisualStyleBackColor = true;
            // 
            // checkBox_PDF_L0228
            // 
            this.checkBox_PDF_L0228.AutoSize = true;
            this.checkBox_PDF_L0228.Location = new System.Drawing.Point(20, 42);
            this.checkBox_PDF_L0228.Name = "checkBox_PDF_L0228";
            this.checkBox_PDF_L0228.Size = new System.Drawing.Size(54, 16);
            this.checkBox_PDF_L0228.TabIndex = 41;
            this.checkBox_PDF_L0228.Text = "*.pdf";
            this.checkBox_PDF_L0228.UseVisualStyleBackColor = true;
            // 
            // checkBox_DOC_L0227
            // 
            this.checkBox_DOC_L0227.AutoSize = true;
            this.checkBox_DOC_L0227.Location = new System.Drawing.Point(20, 18);
            this.checkBox_DOC_L0227.Name = "checkBox_DOC_L0227";
            this.checkBox_DOC_L0227.Size = new System.Drawing.Size(54, 16);
            this.checkBox_DOC_L0227.TabIndex = 40;
            this.checkBox_DOC_L0227.Text = "*.doc";
            this.checkBox_DOC_L0227.UseVisualStyleBackColor = true;
            // 
            // com_label_reportPageSet_L0221
            // 
            this.com_label_reportPageSet_L0221.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_label_reportPageSet_L0221.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_label_reportPageSet_L0221.ForeColor = System.Drawing.SystemColors.ControlText;
            this.com_label_reportPageSet_L0221.Location = new System.Drawing.Point(3, 8);
            this.com_label_reportPageSet_L0221.Name = "com_label_reportPageSet_L0221";
            this.com_label_reportPageSet_L0221.Size = new System.Drawing.Size(339, 17);
            this.com_label_reportPageSet_L0221.TabIndex = 20;
            this.com_label_reportPageSet_L0221.Text = "模板工作面设置";
            // 
            // groupBox_reportDataStyle
            // 
            this.groupBox_reportDataStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_reportDataStyle.Controls.Add(this.radioButton_fileData);
            this.groupBox_reportDataStyle.Controls.Add(this.radioButton_copyMemory);
            this.groupBox_reportDataStyle.Location = new System.Drawing.Point(15, 332);
            this.groupBox_reportDataStyle.Name = "groupBox_reportDataStyle";
            this.groupBox_reportDataStyle.Size = new System.Drawing.Size(268, 72);
            this.groupBox_reportDataStyle.TabIndex = 28;
            this.groupBox_reportDataStyle.TabStop = false;
            this.groupBox_reportDataStyle.Text = "报告分析数据源";
            this.groupBox_reportDataStyle.Visible = false;
            // 
            // radioButton_fileData
            // 
            this.radioButton_fileData.AutoSize = true;
            this.radioButton_fileData.Checked = true;
            this.radioButton_fileData.Location = new System.Drawing.Point(20, 23);
            this.radioButton_fileData.Name = "radioButton_fileData";
            this.radioButton_fileData.Size = new System.Drawing.Size(83, 16);
            this.radioButton_fileData.TabIndex = 1;
            this.radioButton_fileData.TabStop = true;
            this.radioButton_fileData.Text = "文件内数据";
            this.radioButton_fileData.UseVisualStyleBackColor = true;
            // 
            // radioButton_copyMemory
            // 
            this.radioButton_copyMemory.AutoSize = true;
            this.radioButton_copyMemory.Location = new System.Drawing.Point(20, 47);
            this.radioButton_copyMemory.Name = "radioButton_copyMemory";
            this.radioButton_copyMemory.Size = new System.Drawing.Size(95, 16);
            this.radioButton_copyMemory.TabIndex = 0;
            this.radioButton_copyMemory.Text = "模板文件复制";
            this.radioButton_copyMemory.UseVisualStyleBackColor = true;
            // 
            // UserC_Report
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox_reportDataStyle);
            this.Controls.Add(this.groupBox_saveTypeSat_L0231);
            this.Controls.Add(this.button_defeat_L0219);
            this.Controls.Add(this.groupBox_Report_pageDirection_L0224);
            this.Controls.Add(this.label_pageSize_L0222);
            this.Controls.Add(this.comboBox_report_PageSize_L0223);
            this.Controls.Add(this.com_label_reportPageSet_L0221);
            this.Name = "UserC_Report";
            this.Size = new System.Drawing.Size(350, 446);
            this.groupBox_Report_pageDirection_L0224.ResumeLayout(false);
            this.groupBox_Report_pageDirection_L0224.PerformLayout();
            this.groupBox_saveTypeSat_L0231.ResumeLayout(false);
            this.groupBox_saveTypeSat_L0231.PerformLayout();
            this.groupBox_reportDataStyle.ResumeLayout(false);
            this.groupBox_reportDataStyle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion 组建设计代码

        private bool _flag_Init = false;

        /// <summary>
        /// The setter calls initForm every time. Setting true again rebuilds the working copy and
        /// reloads the controls; setting false only clears the flag, so Apply returns early.
        /// </summary>
        public bool flag_Init
        {
            get { return _flag_Init; }
            set
            {
                _flag_Init = value;
                initForm(value);
            }
        }

        /// <summary>
        /// Only formSet is kept here; fm is read from it later, so FormSetting.fm must be set
        /// before flag_Init becomes true.
        /// </summary>
        public UserC_Report(FormSetting formSet)
        {
            InitializeComponent();
            this.formSet = formSet;
        }

        public void initDataObject()
        {
            temp_System_report = new Data_System_Report();
            this.dataAssign();
        }

        public void dataAssign()
        {
            this.fm = formSet.fm;
            this.initFormData();
        }

        public void initFunctionObject()
        {
            this.initEvent();
        }

        public void initEvent()
        {
        }

        public void initForm(bool flag)
        {
            if (!flag)
                return;
            this.initDataObject();
            this.initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }

        public void initFormData()
        {
            // Each check box mirrors one flag bit, e.g. DOC|PDF checks the DOC and PDF boxes and
            // leaves the irtx box clear.
            this.checkBox_DOC_L0227.Checked = (fm.dfm.data_System_Report.fileType & FileType.DOC) == FileType.DOC;
            this.checkBox_PDF_L0228.Checked = (fm.dfm.data_System_Report.fileType & FileType.PDF) == FileType.PDF;
            this.checkBox_IRT_L0229.Checked = (fm.dfm.data_System_Report.fileType & FileType.IRT) == FileType.IRT;

            switch (fm.dfm.data_System_Report.reportPagePara.pageState)
            {
                case PageState.Horizontal:
                    this.radioBtn_Report_Horizontal_L0226.Checked = true;
                    break;

                case PageState.Vertical:
                    this.radioBtn_Report_Vertical_L0225.Checked = true;
                    break;

                // Any other page state is shown as horizontal.
                default:
                    this.radioBtn_Report_Horizontal_L0226.Checked = true;
                    break;
            }

            // The list index equals the PageType integer value, so enum order lines up with the
            // A3, A4, B4, B5 items.
            this.comboBox_report_PageSize_L0223.SelectedIndex = (int)fm.dfm.data_System_Report.PageTypeReport;
        }

        private void SaveFormSet()
        {
            // The copy replaces the stored settings; the two calls below then update the panels
            // that depend on them.
            fm.dfm.data_System_Report = temp_System_report.CopyTo();
            fm.UC_tab_right.UC_batchReport.SetSaveFileType(fm.dfm.data_System_Report.fileType);
            fm.aFunction.initPrintDocumnetPaperSize(temp_System_report.reportPagePara, null);
        }

        private void UpFormData()
        {
            // Format bits are cleared first and then OR-ed in from the check boxes.
            temp_System_report.fileType &= ~(FileType.DOC | FileType.PDF | FileType.IRT);
            if (this.checkBox_DOC_L0227.Checked)
            {
                temp_System_report.fileType |= FileType.DOC;
            }
            if (this.checkBox_PDF_L0228.Checked)
            {
                temp_System_report.fileType |= FileType.PDF;
            }
            if (this.checkBox_IRT_L0229.Checked)
            {
                temp_System_report.fileType |= FileType.IRT;
            }
            // If no bits remain, e.g. every box is clear, the format falls back to DOC.
            if (temp_System_report.fileType == 0)
            {
                temp_System_report.fileType = FileType.DOC;
            }
            if (this.radioBtn_Report_Horizontal_L0226.Checked)
            {
                temp_System_report.reportPagePara.pageState = PageState.Horizontal;
                // Orientation is also written straight to the main form's print document default
                // page settings.
                this.fm.printDoc.DefaultPageSettings.Landscape = true;
            }
            if (this.radioBtn_Report_Vertical_L0225.Checked)
            {
                temp_System_report.reportPagePara.pageState = PageState.Vertical;
                this.fm.printDoc.DefaultPageSettings.Landscape = false;
            }
            // With nothing selected the page size falls back to A4.
            if (this.comboBox_report_PageSize_L0223.SelectedIndex != -1)
            {
                temp_System_report.PageTypeReport = (PageType)this.comboBox_report_PageSize_L0223.SelectedIndex;
            }
            else
            {
                temp_System_report.PageTypeReport = PageType.A4;
            }
        }

        public void Apply()
        {
            // Returns until flag_Init has been set true, since the working copy and fm are not
            // assigned before that.
            if (!flag_Init)
                return;
            // The working copy has to be filled from the controls before SaveFormSet copies it.
            UpFormData();
            SaveFormSet();
        }

        private void button_defeat_Click(object sender, EventArgs e)
        {
            // Reloads the controls from stored settings, discarding edits that were never applied.
            this.initFormData();
        }
    }
}
