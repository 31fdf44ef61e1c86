namespace MileRex.CustomerControls
{
    partial class UserC_Histogram_Set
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
            this.panel_channel = new System.Windows.Forms.Panel();
            this.groupBox_rectangShow = new System.Windows.Forms.GroupBox();
            this.checkBox_showModel = new System.Windows.Forms.CheckBox();
            this.label_showModel = new System.Windows.Forms.Label();
            this.label_axisCount = new System.Windows.Forms.Label();
            this.button_axisCountSave = new System.Windows.Forms.Button();
            this.button_axisCountCancel = new System.Windows.Forms.Button();
            this.textBox_axisCount = new MileRex.Component.Com_TextBox();
            this.panel_channel.SuspendLayout();
            this.groupBox_rectangShow.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_channel
            // 
            this.panel_channel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_channel.Controls.Add(this.groupBox_rectangShow);
            this.panel_channel.Controls.Add(this.button_axisCountSave);
            this.panel_channel.Controls.Add(this.button_axisCountCancel);
            this.panel_channel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_channel.Location = new System.Drawing.Point(0, 0);
            this.panel_channel.Name = "panel_channel";
            this.panel_channel.Size = new System.Drawing.Size(293, 146);
            this.panel_channel.TabIndex = 3;
            // 
            // groupBox_rectangShow
            // 
            this.groupBox_rectangShow.Controls.Add(this.checkBox_showModel);
            this.groupBox_rectangShow.Controls.Add(this.label_showModel);
            this.groupBox_rectangShow.Controls.Add(this.textBox_axisCount);
            this.groupBox_rectangShow.Controls.Add(this.label_axisCount);
            this.groupBox_rectangShow.Location = new System.Drawing.Point(11, 12);
            this.groupBox_rectangShow.Name = "groupBox_rectangShow";
            this.groupBox_rectangShow.Size = new System.Drawing.Size(268, 91);
            this.groupBox_rectangShow.TabIndex = 10;
            this.groupBox_rectangShow.TabStop = false;
            this.groupBox_rectangShow.Text = "直方图显示方式";
            // 
            // checkBox_showModel
            // 
            this.checkBox_showModel.AutoSize = true;
            this.checkBox_showModel.Checked = true;
            this.checkBox_showModel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_showModel.Location = new System.Drawing.Point(189, 63);
            this.checkBox_showModel.Name = "checkBox_showModel";
            this.checkBox_showModel.Size = new System.Drawing.Size(15, 14);
            this.checkBox_showModel.TabIndex = 15;
            this.checkBox_showModel.UseVisualStyleBackColor = true;
            this.checkBox_showModel.CheckedChanged += new System.EventHandler(this.checkBox_showModel_CheckedChanged);
            // 
            // label_showModel
            // 
            this.label_showModel.AutoSize = true;
            this.label_showModel.Location = new System.Drawing.Point(6, 63);
            this.label_showModel.Name = "label_showModel";
            this.label_showModel.Size = new System.Drawing.Size(53, 12);
            this.label_showModel.TabIndex = 14;
            this.label_showModel.Text = "像素显示";
            // 
            // label_axisCount
            // 
            this.label_axisCount.AutoSize = true;
            this.label_axisCount.Location = new System.Drawing.Point(5, 27);
            this.label_axisCount.Name = "label_axisCount";
            this.label_axisCount.Size = new System.Drawing.Size(65, 12);
            this.label_axisCount.TabIndex = 10;
            this.label_axisCount.Text = "横坐标个数";
            // 
            // button_axisCountSave
            // 
            this.button_axisCountSave.Location = new System.Drawing.Point(100, 111);
            this.button_axisCountSave.Name = "button_axisCountSave";
            this.button_axisCountSave.Size = new System.Drawing.Size(75, 23);
            this.button_axisCountSave.TabIndex = 12;
            this.button_axisCountSave.Text = "确 定";
            this.button_axisCountSave.UseVisualStyleBackColor = true;
            this.button_axisCountSave.Click += new System.EventHandler(this.button_axisCountSave_Click);
            // 
            // button_axisCountCancel
            // 
            this.button_axisCountCancel.Location = new System.Drawing.Point(180, 111);
            this.button_axisCountCancel.Name = "button_axisCountCancel";
            this.button_axisCountCancel.Size = new System.Drawing.Size(75, 23);
            this.button_axisCountCancel.TabIndex = 13;
            this.button_axisCountCancel.Text = "取消";
            this.button_axisCountCancel.UseVisualStyleBackColor = true;
            this.button_axisCountCancel.Click += new System.EventHandler(this.button_axisCountCancel_Click);
            // 
            // textBox_axisCount
            // 
            this.textBox_axisCount.Activation_max_min = true;
            this.textBox_axisCount.DataType = NumberType.Integer;
            this.textBox_axisCount.ErrTips = null;
            this.textBox_axisCount.Location = new System.Drawing.Point(188, 24);
            this.textBox_axisCount.Max = 256F;
            this.textBox_axisCount.Min = 0F;
            this.textBox_axisCount.Name = "textBox_axisCount";
            this.textBox_axisCount.Size = new System.Drawing.Size(66, 21);
            this.textBox_axisCount.TabIndex = 11;
            this.textBox_axisCount.TextChanged += new System.EventHandler(this.textBox_axisCount_TextChanged);
            this.textBox_axisCount.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_axisCount_Validating);
            // 
            // UserC_Histogram_Set
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_channel);
            this.Name = "UserC_Histogram_Set";
            this.Size = new System.Drawing.Size(293, 146);
            this.panel_channel.ResumeLayout(false);
            this.groupBox_rectangShow.ResumeLayout(false);
            this.groupBox_rectangShow.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panel_channel;
        public System.Windows.Forms.GroupBox groupBox_rectangShow;
        public System.Windows.Forms.Label label_axisCount;
        public System.Windows.Forms.Button button_axisCountSave;
        public System.Windows.Forms.Button button_axisCountCancel;
        public MileRex.Component.Com_TextBox textBox_axisCount;
        private System.Windows.Forms.CheckBox checkBox_showModel;
        public System.Windows.Forms.Label label_showModel;


    }
}
