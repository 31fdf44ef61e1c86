/*
 * Shows the file-saving settings kept in fm.dfm.data_System_File, lets the user edit them, and
 * writes them back. The constructor builds the controls, stores the settings form, then
 * initDataObject runs dataAssign, which takes fm from that form and fills every control from the
 * shared settings. Apply refuses to save while any of the four path boxes reports a nonzero
 * ValidatingResult; otherwise SaveFormData fills temp_System_file from the controls and puts its
 * CopyTo result in the shared settings. The three save-mode radio buttons turn the path boxes and
 * their browse buttons on for auto-save and off for the other two modes.
 */
using MileRex.Component;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using MileRex.Data;

namespace MileRex.UserControls.SystemSetting
{
    public class UserC_Path : UserControl
    {
        /// <summary>
        /// Null until dataAssign copies it from formSet.fm, so nothing may read it before
        /// initDataObject runs.
        /// </summary>
        private FormMain fm;
        private FormSetting formSet;
        /// <summary>
        /// Scratch settings object that SaveFormData fills from the controls.
        /// </summary>
        private    Data.DataSystemSubItem.Data_System_File temp_System_file;
        private IContainer components;
        private Com_LabelWithDivider com_Label_saveStyle_L0205;
        private Label label_snapePath_L0160;
        private Button button_snape_Browse_L0220;
        private Com_TextBox com_TextBox_Snape_path_L0895;
        private Button button_default_L0219;
        private CheckBox checkBox_saveGraph_L0213;
        private CheckBox checkBox_saveTemp_L0211;
        private Com_LabelWithDivider com_Label_saveType_L0209;
        private Button button_Splice_Browse_L0220;
        private Label label_SplicePath_L0157;
        private Com_TextBox com_TextBox_Splice_Path_L0895;
        private Label label_FusePath_L0156;
        private Com_TextBox com_TextBox_Fuse_Path_L0895;
        private Com_LabelWithDivider com_Label_fileSavePath_L0214;
        private Button button_Fuse_Browse_L0220;
        private GroupBox groupBox_snape_saveType;
        private RadioButton radioButton_BMP_L0212;
        private RadioButton radioButton_JPG_L0210;
        private Button button_Diff_Browse_L0220;
        private Label label_DiffPath_L0913;
        private Com_TextBox com_TextBox_Diff_Path_L0895;
        private RadioButton radioButton_manualDone_L0207;
        private RadioButton radioButton_autoOpen_L0208;
        private RadioButton radioButton_autoSave_L0206;
        private CheckBox checkBox_showName_L10053;
        private CheckBox checkBox_showMaxMin_L10054;
        private Label label_FormSize_L20073;
        private ComboBox comboBox_FormSize;
   
        /// <summary>
        /// Order matters: fm is only set inside initDataObject, so setControlLanguage must come
        /// after it or it would dereference a null fm.
        /// </summary>
        public UserC_Path(FormSetting formSet)
        {
            this.InitializeComponent();
            this.formSet = formSet;
            this.initDataObject();
            this.fm.languageFun.setControlLanguage(this);
        }

        public void initDataObject()
        {
            // Any field that SaveFormData does not write keeps the value this new object starts
            // with.
            this.temp_System_file = new Data.DataSystemSubItem.Data_System_File();
            this.dataAssign();
        }

        /// <summary>
        /// fm has to be assigned before initFormControl, which reads everything through fm.dfm.
        /// </summary>
        public void dataAssign()
        {
            this.fm = this.formSet.fm;
            this.initFormControl();
            this.initFunctionObject();
        }

        public void initFunctionObject()
        {
            this.initEvent();
        }

        public void initEvent()
        {
        }

        /// <summary>
        /// Also run by the default button to throw away unsaved edits. Setting a radio button's
        /// Checked to true raises its CheckedChanged handler when the state changes, so the path
        /// controls' Enabled state follows the loaded save mode.
        /// </summary>
        public void initFormControl()
        {
            this.checkBox_saveGraph_L0213.Checked = this.fm.dfm.data_System_File.flag_ContainGraph;
            this.checkBox_saveTemp_L0211.Checked = this.fm.dfm.data_System_File.flag_saveAD;
            MemoryDataDone l_memoryDataDone = this.fm.dfm.data_System_File.memoryDataDone;
            // A value other than these three leaves the radio buttons as they are, so the path
            // controls keep their current Enabled state.
            switch (l_memoryDataDone)
            {
                case MemoryDataDone.AutoOpen:
                    this.radioButton_autoOpen_L0208.Checked = true;
                    break;
                case MemoryDataDone.AutoSave:
                    this.radioButton_autoSave_L0206.Checked = true;
                    break;
                case MemoryDataDone.ManualDone:
                    this.radioButton_manualDone_L0207.Checked = true;
                    break;
            }
            FileType l_fileType = this.fm.dfm.data_System_File.fileType;
            // Neither JPG nor BMP leaves the current choice, which is JPG straight after
            // InitializeComponent.
            if (l_fileType != FileType.JPG)
            {
                if (l_fileType == FileType.BMP)
                {
                    this.radioButton_BMP_L0212.Checked = true;
                }
            }
            else
            {
                this.radioButton_JPG_L0210.Checked = true;
            }

            this.checkBox_showName_L10053.Checked = this.fm.dfm.data_System_File.flag_showName;
            this.checkBox_showMaxMin_L10054.Checked = this.fm.dfm.data_System_File.flag_showMaxMin;

            // The list holds six items, so values from -1 (no selection) to 5 are accepted;
            // anything else makes the ComboBox throw ArgumentOutOfRangeException.
            this.comboBox_FormSize.SelectedIndex = fm.dfm.data_System_File.iFormSizeSelectedIndex;

            this.com_TextBox_Diff_Path_L0895.Text = this.fm.dfm.data_System_File.filefullPath_Diff;
            this.com_TextBox_Fuse_Path_L0895.Text = this.fm.dfm.data_System_File.filefullPath_Fuse;
            this.com_TextBox_Snape_path_L0895.Text = this.fm.dfm.data_System_File.filefullPath_Snap;
            this.com_TextBox_Splice_Path_L0895.Text = this.fm.dfm.data_System_File.filefullPath_Split;
        }

        private void SaveFormData()
        {
            // Each pair or trio sits in one radio group, so at most one branch per group writes;
            // if none is checked the field keeps its earlier value.
            if (this.radioButton_JPG_L0210.Checked)
            {
                this.temp_System_file.fileType = FileType.JPG;
            }
            if (this.radioButton_BMP_L0212.Checked)
            {
                this.temp_System_file.fileType = FileType.BMP;
            }
            if (this.radioButton_autoOpen_L0208.Checked)
            {
                this.temp_System_file.memoryDataDone = MemoryDataDone.AutoOpen;
            }
            if (this.radioButton_autoSave_L0206.Checked)
            {
                this.temp_System_file.memoryDataDone = MemoryDataDone.AutoSave;
            }
            if (this.radioButton_manualDone_L0207.Checked)
            {
                this.temp_System_file.memoryDataDone = MemoryDataDone.ManualDone;
            }
            this.temp_System_file.flag_ContainGraph = this.checkBox_saveGraph_L0213.Checked;
            this.temp_System_file.flag_saveAD = this.checkBox_saveTemp_L0211.Checked;
            this.temp_System_file.flag_showMaxMin = this.checkBox_showMaxMin_L10054.Checked;
            this.temp_System_file.flag_showName = this.checkBox_showName_L10053.Checked;
            this.temp_System_file.filefullPath_Diff = this.com_TextBox_Diff_Path_L0895.Text;
            this.temp_System_file.filefullPath_Fuse = this.com_TextBox_Fuse_Path_L0895.Text;
            this.temp_System_file.filefullPath_Snap = this.com_TextBox_Snape_path_L0895.Text;
            this.temp_System_file.filefullPath_Split = this.com_TextBox_Splice_Path_L0895.Text;
            this.temp_System_file.flag_Init = false;

            temp_System_file.iFormSizeSelectedIndex = comboBox_FormSize.SelectedIndex;

            // Scale follows the list text: index i gives (i + 1) * 0.5, so index 2 ("150%") gives
            // 1.5f. With nothing selected the index is -1, which is still stored above but falls
            // to the default factor 1.0f.
            switch (temp_System_file.iFormSizeSelectedIndex)
            {
                case 0:
                    temp_System_file.fFactor = 0.5f;
                    break;
                case 1:
                    temp_System_file.fFactor = 1.0f;
                    break;
                case 2:
                    temp_System_file.fFactor = 1.5f;
                    break;
                case 3:
                    temp_System_file.fFactor = 2.0f;
                    break;
                case 4:
                    temp_System_file.fFactor = 2.5f;
                    break;
                case 5:
                    temp_System_file.fFactor = 3.0f;
                    break;
                default:
                    temp_System_file.fFactor = 1.0f;
                    break;
            }
            // fm gets the new index before the shared settings object is replaced.
            fm.SetFormSizeSelectIndex(temp_System_file.iFormSizeSelectedIndex);
            // The shared settings receive the CopyTo result rather than temp_System_file itself,
            // which this control keeps reusing on later saves.
            this.fm.dfm.data_System_File = this.temp_System_file.CopyTo();
        }

        /// <summary>
        /// Returns 0 after saving, or -1 without saving when the four path boxes' ValidatingResult
        /// values do not add up to zero.
        /// </summary>
        public int Apply()
        {
            int validatingSum = this.com_TextBox_Diff_Path_L0895.ValidatingResult + this.com_TextBox_Fuse_Path_L0895.ValidatingResult + this.com_TextBox_Snape_path_L0895.ValidatingResult + this.com_TextBox_Splice_Path_L0895.ValidatingResult;
            if (validatingSum != 0)
            {
                return -1;
            }
            this.SaveFormData();
            return 0;
        }

        /// <summary>
        /// The button this handler serves is created with Visible set to false; it reloads every
        /// control from the shared settings.
        /// </summary>
        private void button_defeat_Click(object sender, EventArgs e)
        {
            this.initFormControl();
        }

        private void button_snape_Browse_Click(object sender, EventArgs e)
        {
            this.BrowserFilePath(this.com_TextBox_Snape_path_L0895);
        }

        private void button_Splice_Browse_Click(object sender, EventArgs e)
        {
            this.BrowserFilePath(this.com_TextBox_Splice_Path_L0895);
        }

        private void button_Fuse_Browse_Click(object sender, EventArgs e)
        {
            this.BrowserFilePath(this.com_TextBox_Fuse_Path_L0895);
        }

        private void button_Diff_Browse_Click(object sender, EventArgs e)
        {
            this.BrowserFilePath(this.com_TextBox_Diff_Path_L0895);
        }

        /// <summary>
        /// The path boxes are ReadOnly, so this folder picker is how a user sets them. The dialog
        /// starts at the box's folder only when that folder exists; cancelling leaves the text
        /// unchanged.
        /// </summary>
        private void BrowserFilePath(Control colText)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.ShowNewFolderButton = true;
            if (Directory.Exists(colText.Text))
            {
                folderDialog.SelectedPath = colText.Text;
            }
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                colText.Text = folderDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Unchecking a radio button also raises its CheckedChanged, so each handler acts only when
        /// its own button became checked.
        /// </summary>
        private void radioButton_AutoSave_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_autoSave_L0206.Checked)
            {
                this.com_TextBox_Diff_Path_L0895.Enabled = true;
                this.com_TextBox_Fuse_Path_L0895.Enabled = true;
                this.com_TextBox_Snape_path_L0895.Enabled = true;
                this.com_TextBox_Splice_Path_L0895.Enabled = true;
                this.button_Diff_Browse_L0220.Enabled = true;
                this.button_Fuse_Browse_L0220.Enabled = true;
                this.button_snape_Browse_L0220.Enabled = true;
                this.button_Splice_Browse_L0220.Enabled = true;
            }
        }

        private void radioButton_ManualDone_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_manualDone_L0207.Checked)
            {
                this.com_TextBox_Diff_Path_L0895.Enabled = false;
                this.com_TextBox_Fuse_Path_L0895.Enabled = false;
                this.com_TextBox_Snape_path_L0895.Enabled = false;
                this.com_TextBox_Splice_Path_L0895.Enabled = false;
                this.button_Diff_Browse_L0220.Enabled = false;
                this.button_Fuse_Browse_L0220.Enabled = false;
                this.button_snape_Browse_L0220.Enabled = false;
                this.button_Splice_Browse_L0220.Enabled = false;
            }
        }

        /// <summary>
        /// Auto-open disables the same eight controls as manual mode.
        /// </summary>
        private void radioButton_AutoOpen_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_autoOpen_L0208.Checked)
            {
                this.com_TextBox_Diff_Path_L0895.Enabled = false;
                this.com_TextBox_Fuse_Path_L0895.Enabled = false;
                this.com_TextBox_Snape_path_L0895.Enabled = false;
                this.com_TextBox_Splice_Path_L0895.Enabled = false;
                this.button_Diff_Browse_L0220.Enabled = false;
                this.button_Fuse_Browse_L0220.Enabled = false;
                this.button_snape_Browse_L0220.Enabled = false;
                this.button_Splice_Browse_L0220.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the child controls go through
            // base.Dispose.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three save-mode radio buttons sit directly on this control and form one group,
        /// separate from JPG/BMP inside the group box. The hidden checkboxes are still loaded by
        /// initFormControl and saved by SaveFormData.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_snapePath_L0160 = new System.Windows.Forms.Label();
            this.button_snape_Browse_L0220 = new System.Windows.Forms.Button();
            this.button_default_L0219 = new System.Windows.Forms.Button();
            this.checkBox_saveGraph_L0213 = new System.Windows.Forms.CheckBox();
            this.checkBox_saveTemp_L0211 = new System.Windows.Forms.CheckBox();
            this.button_Splice_Browse_L0220 = new System.Windows.Forms.Button();
            this.label_SplicePath_L0157 = new System.Windows.Forms.Label();
            this.label_FusePath_L0156 = new System.Windows.Forms.Label();
            this.button_Fuse_Browse_L0220 = new System.Windows.Forms.Button();
            this.groupBox_snape_saveType = new System.Windows.Forms.GroupBox();
            this.radioButton_BMP_L0212 = new System.Windows.Forms.RadioButton();
            this.radioButton_JPG_L0210 = new System.Windows.Forms.RadioButton();
            this.button_Diff_Browse_L0220 = new System.Windows.Forms.Button();
            this.label_DiffPath_L0913 = new System.Windows.Forms.Label();
            this.radioButton_manualDone_L0207 = new System.Windows.Forms.RadioButton();
            this.radioButton_autoOpen_L0208 = new System.Windows.Forms.RadioButton();
            this.radioButton_autoSave_L0206 = new System.Windows.Forms.RadioButton();
            this.checkBox_showName_L10053 = new System.Windows.Forms.CheckBox();
            this.checkBox_showMaxMin_L10054 = new System.Windows.Forms.CheckBox();
            this.label_FormSize_L20073 = new System.Windows.Forms.Label();
            this.comboBox_FormSize = new System.Windows.Forms.ComboBox();
            this.com_TextBox_Diff_Path_L0895 = new MileRex.Component.Com_TextBox();
            this.com_TextBox_Fuse_Path_L0895 = new MileRex.Component.Com_TextBox();
            this.com_Label_fileSavePath_L0214 = new MileRex.Component.Com_LabelWithDivider();
            this.com_TextBox_Splice_Path_L0895 = new MileRex.Component.Com_TextBox();
            this.com_Label_saveType_L0209 = new MileRex.Component.Com_LabelWithDivider();
            this.com_TextBox_Snape_path_L0895 = new MileRex.Component.Com_TextBox();
            this.com_Label_saveStyle_L0205 = new MileRex.Component.Com_LabelWithDivider();
            this.groupBox_snape_saveType.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_snapePath_L0160
            // 
            this.label_snapePath_L0160.AutoSize = true;
            this.label_snapePath_L0160.Location = new System.Drawing.Point(9, 252);
            this.label_snapePath_L0160.Name = "label_snapePath_L0160";
            this.label_snapePath_L0160.Size = new System.Drawing.Size(29, 12);
            this.label_snapePath_L0160.TabIndex = 1;
            this.label_snapePath_L0160.Text = "抓拍";
            // 
            // button_snape_Browse_L0220
            // 
            this.button_snape_Browse_L0220.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_snape_Browse_L0220.AutoSize = true;
            this.button_snape_Browse_L0220.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_snape_Browse_L0220.Location = new System.Drawing.Point(327, 266);
            this.button_snape_Browse_L0220.MinimumSize = new System.Drawing.Size(0, 23);
            this.button_snape_Browse_L0220.Name = "button_snape_Browse_L0220";
            this.button_snape_Browse_L0220.Size = new System.Drawing.Size(33, 23);
            this.button_snape_Browse_L0220.TabIndex = 3;
            this.button_snape_Browse_L0220.Text = "...";
            this.button_snape_Browse_L0220.UseVisualStyleBackColor = true;
            this.button_snape_Browse_L0220.Click += new System.EventHandler(this.button_snape_Browse_Click);
            // 
            // button_default_L0219
            // 
            this.button_default_L0219.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_default_L0219.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_default_L0219.Location = new System.Drawing.Point(292, 570);
            this.button_default_L0219.MinimumSize = new System.Drawing.Size(75, 23);
            this.button_default_L0219.Name = "button_default_L0219";
            this.button_default_L0219.Size = new System.Drawing.Size(75, 25);
            this.button_default_L0219.TabIndex = 14;
            this.button_default_L0219.Text = "默认(&D)...";
            this.button_default_L0219.UseVisualStyleBackColor = true;
            this.button_default_L0219.Visible = false;
            this.button_default_L0219.Click += new System.EventHandler(this.button_defeat_Click);
            // 
            // checkBox_saveGraph_L0213
            // 
            this.checkBox_saveGraph_L0213.AccessibleName = "0";
            this.checkBox_saveGraph_L0213.AutoSize = true;
            this.checkBox_saveGraph_L0213.Location = new System.Drawing.Point(69, 535);
            this.checkBox_saveGraph_L0213.Name = "checkBox_saveGraph_L0213";
            this.checkBox_saveGraph_L0213.Size = new System.Drawing.Size(96, 16);
            this.checkBox_saveGraph_L0213.TabIndex = 23;
            this.checkBox_saveGraph_L0213.Text = "保存图形数据";
            this.checkBox_saveGraph_L0213.UseVisualStyleBackColor = true;
            this.checkBox_saveGraph_L0213.Visible = false;
            // 
            // checkBox_saveTemp_L0211
            // 
            this.checkBox_saveTemp_L0211.AccessibleName = "0";
            this.checkBox_saveTemp_L0211.AutoSize = true;
            this.checkBox_saveTemp_L0211.Location = new System.Drawing.Point(215, 572);
            this.checkBox_saveTemp_L0211.Name = "checkBox_saveTemp_L0211";
            this.checkBox_saveTemp_L0211.Size = new System.Drawing.Size(96, 16);
            this.checkBox_saveTemp_L0211.TabIndex = 24;
            this.checkBox_saveTemp_L0211.Text = "保存温度数据";
            this.checkBox_saveTemp_L0211.UseVisualStyleBackColor = true;
            this.checkBox_saveTemp_L0211.Visible = false;
            // 
            // button_Splice_Browse_L0220
            // 
            this.button_Splice_Browse_L0220.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Splice_Browse_L0220.AutoSize = true;
            this.button_Splice_Browse_L0220.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_Splice_Browse_L0220.Location = new System.Drawing.Point(327, 316);
            this.button_Splice_Browse_L0220.MinimumSize = new System.Drawing.Size(0, 23);
            this.button_Splice_Browse_L0220.Name = "button_Splice_Browse_L0220";
            this.button_Splice_Browse_L0220.Size = new System.Drawing.Size(33, 23);
            this.button_Splice_Browse_L0220.TabIndex = 32;
            this.button_Splice_Browse_L0220.Text = "...";
            this.button_Splice_Browse_L0220.UseVisualStyleBackColor = true;
            this.button_Splice_Browse_L0220.Click += new System.EventHandler(this.button_Splice_Browse_Click);
            // 
            // label_SplicePath_L0157
            // 
            this.label_SplicePath_L0157.AutoSize = true;
            this.label_SplicePath_L0157.Location = new System.Drawing.Point(9, 302);
            this.label_SplicePath_L0157.Name = "label_SplicePath_L0157";
            this.label_SplicePath_L0157.Size = new System.Drawing.Size(29, 12);
            this.label_SplicePath_L0157.TabIndex = 30;
            this.label_SplicePath_L0157.Text = "拼接";
            // 
            // label_FusePath_L0156
            // 
            this.label_FusePath_L0156.AutoSize = true;
            this.label_FusePath_L0156.Location = new System.Drawing.Point(9, 352);
            this.label_FusePath_L0156.Name = "label_FusePath_L0156";
            this.label_FusePath_L0156.Size = new System.Drawing.Size(29, 12);
            this.label_FusePath_L0156.TabIndex = 37;
            this.label_FusePath_L0156.Text = "融合";
            // 
            // button_Fuse_Browse_L0220
            // 
            this.button_Fuse_Browse_L0220.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Fuse_Browse_L0220.AutoSize = true;
            this.button_Fuse_Browse_L0220.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_Fuse_Browse_L0220.Location = new System.Drawing.Point(327, 366);
            this.button_Fuse_Browse_L0220.MinimumSize = new System.Drawing.Size(0, 23);
            this.button_Fuse_Browse_L0220.Name = "button_Fuse_Browse_L0220";
            this.button_Fuse_Browse_L0220.Size = new System.Drawing.Size(33, 23);
            this.button_Fuse_Browse_L0220.TabIndex = 39;
            this.button_Fuse_Browse_L0220.Text = "...";
            this.button_Fuse_Browse_L0220.UseVisualStyleBackColor = true;
            this.button_Fuse_Browse_L0220.Click += new System.EventHandler(this.button_Fuse_Browse_Click);
            // 
            // groupBox_snape_saveType
            // 
            this.groupBox_snape_saveType.Controls.Add(this.radioButton_BMP_L0212);
            this.groupBox_snape_saveType.Controls.Add(this.radioButton_JPG_L0210);
            this.groupBox_snape_saveType.Location = new System.Drawing.Point(15, 162);
            this.groupBox_snape_saveType.Name = "groupBox_snape_saveType";
            this.groupBox_snape_saveType.Size = new System.Drawing.Size(352, 61);
            this.groupBox_snape_saveType.TabIndex = 25;
            this.groupBox_snape_saveType.TabStop = false;
            // 
            // radioButton_BMP_L0212
            // 
            this.radioButton_BMP_L0212.AutoSize = true;
            this.radioButton_BMP_L0212.Location = new System.Drawing.Point(193, 18);
            this.radioButton_BMP_L0212.Name = "radioButton_BMP_L0212";
            this.radioButton_BMP_L0212.Size = new System.Drawing.Size(53, 16);
            this.radioButton_BMP_L0212.TabIndex = 26;
            this.radioButton_BMP_L0212.Text = "*.BMP";
            this.radioButton_BMP_L0212.UseVisualStyleBackColor = true;
            // 
            // radioButton_JPG_L0210
            // 
            this.radioButton_JPG_L0210.AutoSize = true;
            this.radioButton_JPG_L0210.Checked = true;
            this.radioButton_JPG_L0210.Location = new System.Drawing.Point(21, 18);
            this.radioButton_JPG_L0210.Name = "radioButton_JPG_L0210";
            this.radioButton_JPG_L0210.Size = new System.Drawing.Size(53, 16);
            this.radioButton_JPG_L0210.TabIndex = 25;
            this.radioButton_JPG_L0210.TabStop = true;
            this.radioButton_JPG_L0210.Text = "*.JPG";
            this.radioButton_JPG_L0210.UseVisualStyleBackColor = true;
            // 
            // button_Diff_Browse_L0220
            // 
            this.button_Diff_Browse_L0220.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Diff_Browse_L0220.AutoSize = true;
            this.button_Diff_Browse_L0220.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_Diff_Browse_L0220.Location = new System.Drawing.Point(327, 416);
            this.button_Diff_Browse_L0220.MinimumSize = new System.Drawing.Size(0, 23);
            this.button_Diff_Browse_L0220.Name = "button_Diff_Browse_L0220";
            this.button_Diff_Browse_L0220.Size = new System.Drawing.Size(33, 23);
            this.button_Diff_Browse_L0220.TabIndex = 46;
            this.button_Diff_Browse_L0220.Text = "...";
            this.button_Diff_Browse_L0220.UseVisualStyleBackColor = true;
            this.button_Diff_Browse_L0220.Click += new System.EventHandler(this.button_Diff_Browse_Click);
            // 
            // label_DiffPath_L0913
            // 
            this.label_DiffPath_L0913.AutoSize = true;
            this.label_DiffPath_L0913.Location = new System.Drawing.Point(9, 402);
            this.label_DiffPath_L0913.Name = "label_DiffPath_L0913";
            this.label_DiffPath_L0913.Size = new System.Drawing.Size(53, 12);
            this.label_DiffPath_L0913.TabIndex = 44;
            this.label_DiffPath_L0913.Text = "图像相减";
            // 
            // radioButton_manualDone_L0207
            // 
            this.radioButton_manualDone_L0207.AutoSize = true;
            this.radioButton_manualDone_L0207.Location = new System.Drawing.Point(15, 53);
            this.radioButton_manualDone_L0207.Name = "radioButton_manualDone_L0207";
            this.radioButton_manualDone_L0207.Size = new System.Drawing.Size(71, 16);
            this.radioButton_manualDone_L0207.TabIndex = 59;
            this.radioButton_manualDone_L0207.Text = "弹出提示";
            this.radioButton_manualDone_L0207.UseVisualStyleBackColor = true;
            this.radioButton_manualDone_L0207.CheckedChanged += new System.EventHandler(this.radioButton_ManualDone_CheckedChanged);
            // 
            // radioButton_autoOpen_L0208
            // 
            this.radioButton_autoOpen_L0208.AutoSize = true;
            this.radioButton_autoOpen_L0208.Location = new System.Drawing.Point(15, 75);
            this.radioButton_autoOpen_L0208.Name = "radioButton_autoOpen_L0208";
            this.radioButton_autoOpen_L0208.Size = new System.Drawing.Size(107, 16);
            this.radioButton_autoOpen_L0208.TabIndex = 58;
            this.radioButton_autoOpen_L0208.Text = "在工作面内打开";
            this.radioButton_autoOpen_L0208.UseVisualStyleBackColor = true;
            this.radioButton_autoOpen_L0208.CheckedChanged += new System.EventHandler(this.radioButton_AutoOpen_CheckedChanged);
            // 
            // radioButton_autoSave_L0206
            // 
            this.radioButton_autoSave_L0206.AutoSize = true;
            this.radioButton_autoSave_L0206.Location = new System.Drawing.Point(15, 31);
            this.radioButton_autoSave_L0206.Name = "radioButton_autoSave_L0206";
            this.radioButton_autoSave_L0206.Size = new System.Drawing.Size(71, 16);
            this.radioButton_autoSave_L0206.TabIndex = 57;
            this.radioButton_autoSave_L0206.Text = "自动保存";
            this.radioButton_autoSave_L0206.UseVisualStyleBackColor = true;
            this.radioButton_autoSave_L0206.CheckedChanged += new System.EventHandler(this.radioButton_AutoSave_CheckedChanged);
            // 
            // checkBox_showName_L10053
            // 
            this.checkBox_showName_L10053.AutoSize = true;
            this.checkBox_showName_L10053.Location = new System.Drawing.Point(2, 545);
            this.checkBox_showName_L10053.Name = "checkBox_showName_L10053";
            this.checkBox_showName_L10053.Size = new System.Drawing.Size(108, 16);
            this.checkBox_showName_L10053.TabIndex = 60;
            this.checkBox_showName_L10053.Text = "抓拍显示文件名";
            this.checkBox_showName_L10053.UseVisualStyleBackColor = true;
            this.checkBox_showName_L10053.Visible = false;
            // 
            // checkBox_showMaxMin_L10054
            // 
            this.checkBox_showMaxMin_L10054.AutoSize = true;
            this.checkBox_showMaxMin_L10054.Location = new System.Drawing.Point(2, 570);
            this.checkBox_showMaxMin_L10054.Name = "checkBox_showMaxMin_L10054";
            this.checkBox_showMaxMin_L10054.Size = new System.Drawing.Size(144, 16);
            this.checkBox_showMaxMin_L10054.TabIndex = 61;
            this.checkBox_showMaxMin_L10054.Text = "抓拍显示最高最低温度";
            this.checkBox_showMaxMin_L10054.UseVisualStyleBackColor = true;
            this.checkBox_showMaxMin_L10054.Visible = false;
            // 
            // label_FormSize_L20073
            // 
            this.label_FormSize_L20073.AutoSize = true;
            this.label_FormSize_L20073.Location = new System.Drawing.Point(14, 98);
            this.label_FormSize_L20073.Name = "label_FormSize_L20073";
            this.label_FormSize_L20073.Size = new System.Drawing.Size(101, 12);
            this.label_FormSize_L20073.TabIndex = 62;
            this.label_FormSize_L20073.Text = "默认打开窗口大小";
            // 
            // comboBox_FormSize
            // 
            this.comboBox_FormSize.FormattingEnabled = true;
            this.comboBox_FormSize.Items.AddRange(new object[] {
            "50%",
            "100%",
            "150%",
            "200%",
            "250%",
            "300%"});
            this.comboBox_FormSize.Location = new System.Drawing.Point(15, 113);
            this.comboBox_FormSize.Name = "comboBox_FormSize";
            this.comboBox_FormSize.Size = new System.Drawing.Size(121, 20);
            this.comboBox_FormSize.TabIndex = 63;
            this.comboBox_FormSize.Text = "100%";
            // 
            // com_TextBox_Diff_Path_L0895
            // 
            this.com_TextBox_Diff_Path_L0895.Activation_max_min = false;
            this.com_TextBox_Diff_Path_L0895.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_TextBox_Diff_Path_L0895.DataType = NumberType.FilePath;
            this.com_TextBox_Diff_Path_L0895.DataTypeLimit = false;
            this.com_TextBox_Diff_Path_L0895.ErrTips = "保存路径不正确!";
            this.com_TextBox_Diff_Path_L0895.Location = new System.Drawing.Point(11, 418);
            this.com_TextBox_Diff_Path_L0895.Max = 100F;
            this.com_TextBox_Diff_Path_L0895.Min = 0F;
            this.com_TextBox_Diff_Path_L0895.Name = "com_TextBox_Diff_Path_L0895";
            this.com_TextBox_Diff_Path_L0895.ReadOnly = true;
            this.com_TextBox_Diff_Path_L0895.Size = new System.Drawing.Size(305, 21);
            this.com_TextBox_Diff_Path_L0895.TabIndex = 45;
            this.com_TextBox_Diff_Path_L0895.TextShowed = true;
            // 
            // com_TextBox_Fuse_Path_L0895
            // 
            this.com_TextBox_Fuse_Path_L0895.Activation_max_min = false;
            this.com_TextBox_Fuse_Path_L0895.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_TextBox_Fuse_Path_L0895.DataType = NumberType.FilePath;
            this.com_TextBox_Fuse_Path_L0895.DataTypeLimit = false;
            this.com_TextBox_Fuse_Path_L0895.ErrTips = "保存路径不正确!";
            this.com_TextBox_Fuse_Path_L0895.Location = new System.Drawing.Point(11, 368);
            this.com_TextBox_Fuse_Path_L0895.Max = 100F;
            this.com_TextBox_Fuse_Path_L0895.Min = 0F;
            this.com_TextBox_Fuse_Path_L0895.Name = "com_TextBox_Fuse_Path_L0895";
            this.com_TextBox_Fuse_Path_L0895.ReadOnly = true;
            this.com_TextBox_Fuse_Path_L0895.Size = new System.Drawing.Size(305, 21);
            this.com_TextBox_Fuse_Path_L0895.TabIndex = 38;
            this.com_TextBox_Fuse_Path_L0895.TextShowed = true;
            // 
            // com_Label_fileSavePath_L0214
            // 
            this.com_Label_fileSavePath_L0214.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_fileSavePath_L0214.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_Label_fileSavePath_L0214.Location = new System.Drawing.Point(-1, 226);
            this.com_Label_fileSavePath_L0214.Name = "com_Label_fileSavePath_L0214";
            this.com_Label_fileSavePath_L0214.Size = new System.Drawing.Size(364, 15);
            this.com_Label_fileSavePath_L0214.TabIndex = 33;
            this.com_Label_fileSavePath_L0214.Text = "文件保存路径";
            // 
            // com_TextBox_Splice_Path_L0895
            // 
            this.com_TextBox_Splice_Path_L0895.Activation_max_min = false;
            this.com_TextBox_Splice_Path_L0895.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_TextBox_Splice_Path_L0895.DataType = NumberType.FilePath;
            this.com_TextBox_Splice_Path_L0895.DataTypeLimit = false;
            this.com_TextBox_Splice_Path_L0895.ErrTips = "保存路径不正确!";
            this.com_TextBox_Splice_Path_L0895.Location = new System.Drawing.Point(11, 318);
            this.com_TextBox_Splice_Path_L0895.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.com_TextBox_Splice_Path_L0895.Max = 100F;
            this.com_TextBox_Splice_Path_L0895.Min = 0F;
            this.com_TextBox_Splice_Path_L0895.Name = "com_TextBox_Splice_Path_L0895";
            this.com_TextBox_Splice_Path_L0895.ReadOnly = true;
            this.com_TextBox_Splice_Path_L0895.Size = new System.Drawing.Size(305, 21);
            this.com_TextBox_Splice_Path_L0895.TabIndex = 31;
            this.com_TextBox_Splice_Path_L0895.TextShowed = true;
            // 
            // com_Label_saveType_L0209
            // 
            this.com_Label_saveType_L0209.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_saveType_L0209.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_Label_saveType_L0209.Location = new System.Drawing.Point(3, 136);
            this.com_Label_saveType_L0209.Name = "com_Label_saveType_L0209";
            this.com_Label_saveType_L0209.Size = new System.Drawing.Size(364, 15);
            this.com_Label_saveType_L0209.TabIndex = 26;
            this.com_Label_saveType_L0209.Text = "保存格式";
            // 
            // com_TextBox_Snape_path_L0895
            // 
            this.com_TextBox_Snape_path_L0895.Activation_max_min = false;
            this.com_TextBox_Snape_path_L0895.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_TextBox_Snape_path_L0895.DataType = NumberType.FilePath;
            this.com_TextBox_Snape_path_L0895.DataTypeLimit = false;
            this.com_TextBox_Snape_path_L0895.ErrTips = "保存路径不正确!";
            this.com_TextBox_Snape_path_L0895.Location = new System.Drawing.Point(11, 268);
            this.com_TextBox_Snape_path_L0895.Max = 100F;
            this.com_TextBox_Snape_path_L0895.Min = 0F;
            this.com_TextBox_Snape_path_L0895.Name = "com_TextBox_Snape_path_L0895";
            this.com_TextBox_Snape_path_L0895.ReadOnly = true;
            this.com_TextBox_Snape_path_L0895.Size = new System.Drawing.Size(305, 21);
            this.com_TextBox_Snape_path_L0895.TabIndex = 2;
            this.com_TextBox_Snape_path_L0895.TextShowed = true;
            // 
            // com_Label_saveStyle_L0205
            // 
            this.com_Label_saveStyle_L0205.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_saveStyle_L0205.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_Label_saveStyle_L0205.Location = new System.Drawing.Point(3, 8);
            this.com_Label_saveStyle_L0205.Margin = new System.Windows.Forms.Padding(3, 0, 15, 0);
            this.com_Label_saveStyle_L0205.Name = "com_Label_saveStyle_L0205";
            this.com_Label_saveStyle_L0205.Size = new System.Drawing.Size(364, 15);
            this.com_Label_saveStyle_L0205.TabIndex = 0;
            this.com_Label_saveStyle_L0205.Text = "保存样式";
            // 
            // UserC_Path
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.comboBox_FormSize);
            this.Controls.Add(this.label_FormSize_L20073);
            this.Controls.Add(this.checkBox_showMaxMin_L10054);
            this.Controls.Add(this.checkBox_showName_L10053);
            this.Controls.Add(this.radioButton_autoOpen_L0208);
            this.Controls.Add(this.checkBox_saveTemp_L0211);
            this.Controls.Add(this.radioButton_autoSave_L0206);
            this.Controls.Add(this.radioButton_manualDone_L0207);
            this.Controls.Add(this.checkBox_saveGraph_L0213);
            this.Controls.Add(this.button_Diff_Browse_L0220);
            this.Controls.Add(this.label_DiffPath_L0913);
            this.Controls.Add(this.com_TextBox_Diff_Path_L0895);
            this.Controls.Add(this.groupBox_snape_saveType);
            this.Controls.Add(this.button_Fuse_Browse_L0220);
            this.Controls.Add(this.label_FusePath_L0156);
            this.Controls.Add(this.com_TextBox_Fuse_Path_L0895);
            this.Controls.Add(this.com_Label_fileSavePath_L0214);
            this.Controls.Add(this.button_Splice_Browse_L0220);
            this.Controls.Add(this.label_SplicePath_L0157);
            this.Controls.Add(this.com_TextBox_Splice_Path_L0895);
            this.Controls.Add(this.com_Label_saveType_L0209);
            this.Controls.Add(this.button_snape_Browse_L0220);
            this.Controls.Add(this.label_snapePath_L0160);
            this.Controls.Add(this.com_TextBox_Snape_path_L0895);
            this.Controls.Add(this.button_default_L0219);
            this.Controls.Add(this.com_Label_saveStyle_L0205);
            this.Name = "UserC_Path";
            this.Size = new System.Drawing.Size(382, 598);
            this.groupBox_snape_saveType.ResumeLayout(false);
            this.groupBox_snape_saveType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
