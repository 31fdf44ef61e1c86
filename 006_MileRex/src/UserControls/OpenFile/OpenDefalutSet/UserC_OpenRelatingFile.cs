/*
 * Edits the settings for opening related files: an on/off flag, a read-only directory, a filter
 * and a count, all kept in a DataOpenWindow. Assigning fm loads stored values from
 * fm.dfm.dataOpenWindow. The change handlers and saveFormData write to the object in
 * dataOpenWindows, which must be set before any of them run.
 */
namespace MileRex.UserControls.OpenFile.OpenDefalutSet
{
    using MileRex;
    using MileRex.Component;
    using MileRex.Data;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class UserC_OpenRelatingFile : UserControl
    {
        private IContainer components;
        private MileRex.Component.CheckGroupBox checkGroupBox_openRelationshipIr_L1045;
        private MileRex.Component.Com_UpDown com_UpDown_outoOpenCount;
        private Label label_outoOpenCount_L10452;
        private Label label_fileter_L10451;
        private Button button1;
        private TextBox textBox_Filter;
        public MileRex.Component.Com_TextBox com_TextBox_Dir;
        private FormMain _fm;
        private DataOpenWindow _dataOpenWindows;

        public UserC_OpenRelatingFile()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The flag is written when focus enters the group box, not when its check changes;
        /// saveFormData writes it again.
        /// </summary>
        private void checkGroupBox_openRelationshipIr_Enter(object sender, EventArgs e)
        {
            this.dataOpenWindows.flag_openRelatingFile = this.checkGroupBox_openRelationshipIr_L1045.Checked;
        }

        private void com_TextBox1_TextChanged(object sender, EventArgs e)
        {
            this.dataOpenWindows.strOpenDirction = this.com_TextBox_Dir.Text;
        }

        private void com_TextBox2_TextChanged(object sender, EventArgs e)
        {
            this.dataOpenWindows.strFilter = this.textBox_Filter.Text;
        }

        private void com_UpDown_outoOpenCount_ValueChanged(object sender, EventArgs e)
        {
            // Parsed as a float and truncated toward zero, so a text of "2.7" stores 2; text that
            // does not parse throws.
            this.dataOpenWindows.openFileCount = (int)Convert.ToSingle(this.com_UpDown_outoOpenCount.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the controls only when related-file opening is on. Otherwise the designer defaults
        /// stay, such as a count of 1.
        /// </summary>
        public void initForm(FormMain fm)
        {
            if (fm.dfm.dataOpenWindow.flag_openRelatingFile)
            {
                this.checkGroupBox_openRelationshipIr_L1045.Checked = true;
                this.com_TextBox_Dir.Text = fm.dfm.dataOpenWindow.strOpenDirction;
                this.textBox_Filter.Text = fm.dfm.dataOpenWindow.strFilter;
                this.com_UpDown_outoOpenCount.Text = Convert.ToString(fm.dfm.dataOpenWindow.openFileCount);
            }
        }

        /// <summary>
        /// The count's minimum and starting value are both 1, built from decimal bit arrays whose
        /// low word is 1. The up-down starts disabled and the "..." button hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkGroupBox_openRelationshipIr_L1045 = new MileRex.Component.CheckGroupBox();
            this.textBox_Filter = new TextBox();
            this.label_fileter_L10451 = new Label();
            this.com_TextBox_Dir = new MileRex.Component.Com_TextBox();
            this.button1 = new Button();
            this.com_UpDown_outoOpenCount = new MileRex.Component.Com_UpDown();
            this.label_outoOpenCount_L10452 = new Label();
            this.checkGroupBox_openRelationshipIr_L1045.SuspendLayout();
            ((ISupportInitialize) this.com_UpDown_outoOpenCount).BeginInit();
            base.SuspendLayout();
            this.checkGroupBox_openRelationshipIr_L1045.Checked = false;
            this.checkGroupBox_openRelationshipIr_L1045.CheckState = CheckState.Unchecked;
            this.checkGroupBox_openRelationshipIr_L1045.Controls.Add(this.textBox_Filter);
            this.checkGroupBox_openRelationshipIr_L1045.Controls.Add(this.label_fileter_L10451);
            this.checkGroupBox_openRelationshipIr_L1045.Controls.Add(this.com_TextBox_Dir);
            this.checkGroupBox_openRelationshipIr_L1045.Controls.Add(this.button1);
            this.checkGroupBox_openRelationshipIr_L1045.Controls.Add(this.com_UpDown_outoOpenCount);
            this.checkGroupBox_openRelationshipIr_L1045.Controls.Add(this.label_outoOpenCount_L10452);
            this.checkGroupBox_openRelationshipIr_L1045.Dock = DockStyle.Fill;
            this.checkGroupBox_openRelationshipIr_L1045.Location = new System.Drawing.Point(0, 0);
            this.checkGroupBox_openRelationshipIr_L1045.Name = "checkGroupBox_openRelationshipIr_L1045";
            this.checkGroupBox_openRelationshipIr_L1045.Padding = new Padding(0);
            this.checkGroupBox_openRelationshipIr_L1045.Size = new System.Drawing.Size(0xef, 0x5f);
            this.checkGroupBox_openRelationshipIr_L1045.TabIndex = 100;
            this.checkGroupBox_openRelationshipIr_L1045.TabStop = false;
            this.checkGroupBox_openRelationshipIr_L1045.Text = "关联文件";
            this.checkGroupBox_openRelationshipIr_L1045.Enter += new EventHandler(this.checkGroupBox_openRelationshipIr_Enter);
            this.textBox_Filter.Location = new System.Drawing.Point(9, 0x41);
            this.textBox_Filter.Name = "textBox_Filter";
            this.textBox_Filter.Size = new System.Drawing.Size(0x4e, 0x15);
            this.textBox_Filter.TabIndex = 0x6a;
            this.label_fileter_L10451.AutoSize = true;
            this.label_fileter_L10451.Location = new System.Drawing.Point(6, 50);
            this.label_fileter_L10451.Name = "label_fileter_L10451";
            this.label_fileter_L10451.Size = new System.Drawing.Size(0x29, 12);
            this.label_fileter_L10451.TabIndex = 6;
            this.label_fileter_L10451.Text = "匹配符";
            this.com_TextBox_Dir.Activation_max_min = false;
            this.com_TextBox_Dir.BackColor = System.Drawing.Color.WhiteSmoke;
            this.com_TextBox_Dir.DataType = NumberType.IsNull;
            this.com_TextBox_Dir.DataTypeLimit = false;
            this.com_TextBox_Dir.ErrTips = null;
            this.com_TextBox_Dir.Location = new System.Drawing.Point(12, 0x15);
            this.com_TextBox_Dir.Max = 100f;
            this.com_TextBox_Dir.Min = 0f;
            this.com_TextBox_Dir.Name = "com_TextBox_Dir";
            this.com_TextBox_Dir.ReadOnly = true;
            this.com_TextBox_Dir.Size = new System.Drawing.Size(0x87, 0x15);
            this.com_TextBox_Dir.TabIndex = 0x69;
            this.com_TextBox_Dir.TextShowed = true;
            this.button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.button1.Location = new System.Drawing.Point(0xc6, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(0x21, 0x16);
            this.button1.TabIndex = 4;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.com_UpDown_outoOpenCount.Amplification = 1;
            this.com_UpDown_outoOpenCount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.com_UpDown_outoOpenCount.Enabled = false;
            this.com_UpDown_outoOpenCount.IsTempParameter = true;
            this.com_UpDown_outoOpenCount.LengthType = LengthStandard.Null;
            this.com_UpDown_outoOpenCount.Location = new System.Drawing.Point(0x5d, 0x41);
            int[] bits = new int[4];
            bits[0] = 1;
            this.com_UpDown_outoOpenCount.Minimum = new decimal(bits);
            this.com_UpDown_outoOpenCount.Name = "com_UpDown_outoOpenCount";
            this.com_UpDown_outoOpenCount.Size = new System.Drawing.Size(0x62, 0x15);
            this.com_UpDown_outoOpenCount.Symbol = null;
            this.com_UpDown_outoOpenCount.TabIndex = 0x68;
            int[] numArray2 = new int[4];
            numArray2[0] = 1;
            this.com_UpDown_outoOpenCount.Value = new decimal(numArray2);
            this.com_UpDown_outoOpenCount.ValueType = TemperatureStandard.Null;
            this.com_UpDown_outoOpenCount.ValueChanged += new EventHandler(this.com_UpDown_outoOpenCount_ValueChanged);
            this.label_outoOpenCount_L10452.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label_outoOpenCount_L10452.AutoSize = true;
            this.label_outoOpenCount_L10452.Location = new System.Drawing.Point(0x5b, 50);
            this.label_outoOpenCount_L10452.Name = "label_outoOpenCount_L10452";
            this.label_outoOpenCount_L10452.Size = new System.Drawing.Size(0x35, 12);
            this.label_outoOpenCount_L10452.TabIndex = 8;
            this.label_outoOpenCount_L10452.Text = "打开个数";
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.checkGroupBox_openRelationshipIr_L1045);
            base.Margin = new Padding(0);
            base.Name = "UserC_OpenRelatingFile";
            base.Size = new System.Drawing.Size(0xef, 0x5f);
            this.checkGroupBox_openRelationshipIr_L1045.ResumeLayout(false);
            this.checkGroupBox_openRelationshipIr_L1045.PerformLayout();
            ((ISupportInitialize) this.com_UpDown_outoOpenCount).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Copies every control into dataOpenWindows in one pass, including the flag that is
        /// otherwise written only on Enter.
        /// </summary>
        public void saveFormData()
        {
            this.dataOpenWindows.flag_openRelatingFile = this.checkGroupBox_openRelationshipIr_L1045.Checked;
            this.dataOpenWindows.strFilter = this.textBox_Filter.Text;
            this.dataOpenWindows.strOpenDirction = this.com_TextBox_Dir.Text;
            this.dataOpenWindows.openFileCount = (int)Convert.ToSingle(this.com_UpDown_outoOpenCount.Text);
        }

        /// <summary>
        /// The directory box is read-only, so this and initForm are the only code paths shown that
        /// put a directory into it.
        /// </summary>
        public void saveOpenDirction(string dir)
        {
            this.com_TextBox_Dir.Text = dir;
        }

        /// <summary>
        /// A null value is ignored and keeps the previous form. Any other value is stored and
        /// immediately loads the controls from it.
        /// </summary>
        public FormMain fm
        {
            get
            {
                return this._fm;
            }
            set
            {
                if (value != null)
                {
                    this._fm = value;
                    this.initForm(value);
                }
            }
        }

        public DataOpenWindow dataOpenWindows
        {
            get
            {
                return this._dataOpenWindows;
            }
            set
            {
                this._dataOpenWindows = value;
            }
        }
    }
}
