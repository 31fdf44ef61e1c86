/*
 * Edits two options for opening files: whether to apply a chart template file, and whether to show
 * channel layers. The two are kept mutually exclusive: ticking either one unticks the other.
 * Assigning fm loads the template flag and path from application settings and the layer flag from
 * dataOpenWindows, so dataOpenWindows must be assigned before fm. saveFormData writes the current
 * choices back into dataOpenWindows and into Settings.Default. A browse button fills the path box
 * from a file dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex;
using MileRex.Component;
using MileRex.Properties;
using MileRex.Data;

namespace MileRex.UserControls.OpenFile.OpenDefalutSet
{
    public class UserC_ShowChannelInfo : UserControl
    {
        private FormMain _fm;
        private DataOpenWindow _dataOpenWindows;

        /// <summary>
        /// 父窗体变量
        /// </summary>
        public FormMain fm
        {
            get => _fm;
            set
            {
                // A null assignment is ignored and does not clear an existing parent or reload the
                // controls.
                if (value == null) return;
                _fm = value;
                // Assigning fm is what loads the controls; nothing else calls initForm in this
                // file.
                initForm(value);
            }
        }

        public DataOpenWindow dataOpenWindows
        {
            get => _dataOpenWindows;
            set => _dataOpenWindows = value;
        }

        public UserC_ShowChannelInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public void initForm(FormMain fm)
        {
            // The fm argument is not used; loading depends only on settings and dataOpenWindows.
            initFormData();
        }

        /// <summary>
        /// 根据配置初始化窗体数据
        /// </summary>
        public void initFormData()
        {

            // The template group box is set first, then the layer box; the layer box handler is
            // attached to Click, which programmatic Checked changes do not raise.
            this.checkGroupBox_chartTemplate_L0389.Checked = Settings.Default.open_Template_flag;
            this.com_TextBox_Template_path_L0895.Text = Settings.Default.open_Template_path;

            //是否显示图层
            this.checkBox_showLayer_L1037.Checked = dataOpenWindows.flag_showChannelLayer;
        }

        /// <summary>
        /// 获取窗体数据并且保存到配置文件里
        /// </summary>
        public void saveFormData()
        {
            // Copies into dataOpenWindows first, then into settings, so both hold the same values.
            dataOpenWindows.flag_Template = this.checkGroupBox_chartTemplate_L0389.Checked;
            dataOpenWindows.template_Path = com_TextBox_Template_path_L0895.Text;

            dataOpenWindows.flag_showChannelLayer = this.checkBox_showLayer_L1037.Checked;

            //保存设置
            Settings.Default.open_Template_flag = this.checkGroupBox_chartTemplate_L0389.Checked;
            // The text box is also data-bound to this setting with OnPropertyChanged, so the
            // setting already tracks typed text; this line stores the same value again.
            Settings.Default.open_Template_path = this.com_TextBox_Template_path_L0895.Text;
        }

        /// <summary>
        /// 选择显示图层参数触发事件
        /// </summary>  
        private void checkBox_showFileLayer_CheckedChanged(Object sender, EventArgs e)
        {
            // Only ticking enforces exclusivity; unticking leaves the template group unchanged.
            if (checkBox_showLayer_L1037.Checked)
            {
                checkGroupBox_chartTemplate_L0389.Checked = false;
            }
        }

        /// <summary>
        /// 选择模板参数触发事件
        /// </summary>
        private void checkGroupBox_chartTemplate_L0389_CheckedChanged(Object sender, EventArgs e)
        {
            // Mirror of the layer handler: ticking the template group clears the layer box.
            if (checkGroupBox_chartTemplate_L0389.Checked)
            {
                this.checkBox_showLayer_L1037.Checked = false;
            }
        }

        /// <summary>
        /// 浏览参数触发事件
        /// </summary>
        private void button_path_L0220_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // Dialog lists only files with the .ird extension.
            dialog.Filter = "*IRD|*.ird";
            // Starts the dialog on the current path; on Cancel the text box keeps its old value.
            dialog.FileName = com_TextBox_Template_path_L0895.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                com_TextBox_Template_path_L0895.Text = dialog.FileName;
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkBox_showLayer_L1037 = new System.Windows.Forms.CheckBox();
            this.checkGroupBox_chartTemplate_L0389 = new MileRex.Component.CheckGroupBox();
            this.com_TextBox_Template_path_L0895 = new MileRex.Component.Com_TextBox();
            this.button_path_L0220 = new System.Windows.Forms.Button();
            this.checkGroupBox_chartTemplate_L0389.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_showLayer_L1037
            // 
            this.checkBox_showLayer_L1037.AutoSize = true;
            this.checkBox_showLayer_L1037.Location = new System.Drawing.Point(12, 4);
            this.checkBox_showLayer_L1037.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.checkBox_showLayer_L1037.Name = "checkBox_showLayer_L1037";
            this.checkBox_showLayer_L1037.Size = new System.Drawing.Size(96, 16);
            this.checkBox_showLayer_L1037.TabIndex = 66;
            this.checkBox_showLayer_L1037.Text = "显示图形信息";
            this.checkBox_showLayer_L1037.UseVisualStyleBackColor = true;
            this.checkBox_showLayer_L1037.Click += new System.EventHandler(this.checkBox_showFileLayer_CheckedChanged);
            // 
            // checkGroupBox_chartTemplate_L0389
            // 
            this.checkGroupBox_chartTemplate_L0389.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkGroupBox_chartTemplate_L0389.Checked = false;
            this.checkGroupBox_chartTemplate_L0389.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkGroupBox_chartTemplate_L0389.Controls.Add(this.com_TextBox_Template_path_L0895);
            this.checkGroupBox_chartTemplate_L0389.Controls.Add(this.button_path_L0220);
            this.checkGroupBox_chartTemplate_L0389.Location = new System.Drawing.Point(3, 23);
            this.checkGroupBox_chartTemplate_L0389.Margin = new System.Windows.Forms.Padding(0);
            this.checkGroupBox_chartTemplate_L0389.Name = "checkGroupBox_chartTemplate_L0389";
            this.checkGroupBox_chartTemplate_L0389.Size = new System.Drawing.Size(173, 48);
            this.checkGroupBox_chartTemplate_L0389.TabIndex = 92;
            this.checkGroupBox_chartTemplate_L0389.TabStop = false;
            this.checkGroupBox_chartTemplate_L0389.Text = "图形模板";
            this.checkGroupBox_chartTemplate_L0389.CheckStateChanged += new System.EventHandler(this.checkGroupBox_chartTemplate_L0389_CheckedChanged);
            // 
            // com_TextBox_Template_path_L0895
            // 
            this.com_TextBox_Template_path_L0895.Activation_max_min = false;
            this.com_TextBox_Template_path_L0895.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_TextBox_Template_path_L0895.DataBindings.Add(new System.Windows.Forms.Binding("Text", MileRex.Properties.Settings.Default, "open_Template_path", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.com_TextBox_Template_path_L0895.DataType = NumberType.File;
            this.com_TextBox_Template_path_L0895.ErrTips = "文件路径不正确";
            this.com_TextBox_Template_path_L0895.Location = new System.Drawing.Point(12, 20);
            this.com_TextBox_Template_path_L0895.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.com_TextBox_Template_path_L0895.Max = 100F;
            this.com_TextBox_Template_path_L0895.Min = 0F;
            this.com_TextBox_Template_path_L0895.Name = "com_TextBox_Template_path_L0895";
            this.com_TextBox_Template_path_L0895.Size = new System.Drawing.Size(113, 21);
            this.com_TextBox_Template_path_L0895.TabIndex = 1;
            this.com_TextBox_Template_path_L0895.Text = MileRex.Properties.Settings.Default.open_Template_path;
            // 
            // button_path_L0220
            // 
            this.button_path_L0220.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_path_L0220.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_path_L0220.Location = new System.Drawing.Point(130, 19);
            this.button_path_L0220.Name = "button_path_L0220";
            this.button_path_L0220.Size = new System.Drawing.Size(33, 22);
            this.button_path_L0220.TabIndex = 2;
            this.button_path_L0220.Text = "...";
            this.button_path_L0220.UseVisualStyleBackColor = true;
            this.button_path_L0220.Click += new System.EventHandler(this.button_path_L0220_Click);
            // 
            // UserC_ShowChannelInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkGroupBox_chartTemplate_L0389);
            this.Controls.Add(this.checkBox_showLayer_L1037);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserC_ShowChannelInfo";
            this.Size = new System.Drawing.Size(180, 75);
            this.checkGroupBox_chartTemplate_L0389.ResumeLayout(false);
            this.checkGroupBox_chartTemplate_L0389.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MileRex.Component.CheckGroupBox checkGroupBox_chartTemplate_L0389;
        private MileRex.Component.Com_TextBox com_TextBox_Template_path_L0895;
        private System.Windows.Forms.Button button_path_L0220;
        private System.Windows.Forms.CheckBox checkBox_showLayer_L1037;
    }
}
