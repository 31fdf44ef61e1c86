namespace MileRex.UserControls.OpenFile
{
    partial class UserC_Open_Files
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
            this.label_fileName_L0373 = new System.Windows.Forms.Label();
            this.comboBox_fileNames = new System.Windows.Forms.ComboBox();
            this.comboBox_fileType_L0700 = new System.Windows.Forms.ComboBox();
            this.button_open_L0125 = new System.Windows.Forms.Button();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.label_FileFilear_L0357 = new System.Windows.Forms.Label();
            this.pictureBox_Hide = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Hide)).BeginInit();
            this.SuspendLayout();
            // 
            // label_fileName_L0373
            // 
            this.label_fileName_L0373.Location = new System.Drawing.Point(80, 15);
            this.label_fileName_L0373.Name = "label_fileName_L0373";
            this.label_fileName_L0373.Size = new System.Drawing.Size(121, 23);
            this.label_fileName_L0373.TabIndex = 0;
            this.label_fileName_L0373.Text = "文件名";
            this.label_fileName_L0373.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_fileNames
            // 
            this.comboBox_fileNames.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_fileNames.FormattingEnabled = true;
            this.comboBox_fileNames.Location = new System.Drawing.Point(204, 16);
            this.comboBox_fileNames.Name = "comboBox_fileNames";
            this.comboBox_fileNames.Size = new System.Drawing.Size(345, 20);
            this.comboBox_fileNames.TabIndex = 2;
            // 
            // comboBox_fileType_L0700
            // 
            this.comboBox_fileType_L0700.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_fileType_L0700.DropDownHeight = 150;
            this.comboBox_fileType_L0700.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fileType_L0700.DropDownWidth = 350;
            this.comboBox_fileType_L0700.IntegralHeight = false;
            this.comboBox_fileType_L0700.Location = new System.Drawing.Point(204, 43);
            this.comboBox_fileType_L0700.Name = "comboBox_fileType_L0700";
            this.comboBox_fileType_L0700.Size = new System.Drawing.Size(345, 20);
            this.comboBox_fileType_L0700.TabIndex = 3;
            this.comboBox_fileType_L0700.SelectedIndexChanged += new System.EventHandler(this.comboBox_fileType_SelectedIndexChanged);
            // 
            // button_open_L0125
            // 
            this.button_open_L0125.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_open_L0125.Location = new System.Drawing.Point(555, 13);
            this.button_open_L0125.Name = "button_open_L0125";
            this.button_open_L0125.Size = new System.Drawing.Size(130, 25);
            this.button_open_L0125.TabIndex = 4;
            this.button_open_L0125.Text = "打开";
            this.button_open_L0125.UseVisualStyleBackColor = true;
            this.button_open_L0125.Click += new System.EventHandler(this.button_open_Click);
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.Location = new System.Drawing.Point(555, 41);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(130, 25);
            this.button_cancel_L0406.TabIndex = 5;
            this.button_cancel_L0406.Text = "取消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            this.button_cancel_L0406.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // label_FileFilear_L0357
            // 
            this.label_FileFilear_L0357.BackColor = System.Drawing.Color.Transparent;
            this.label_FileFilear_L0357.Location = new System.Drawing.Point(82, 42);
            this.label_FileFilear_L0357.Name = "label_FileFilear_L0357";
            this.label_FileFilear_L0357.Size = new System.Drawing.Size(119, 23);
            this.label_FileFilear_L0357.TabIndex = 9;
            this.label_FileFilear_L0357.Text = "文件类型";
            this.label_FileFilear_L0357.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox_Hide
            // 
            this.pictureBox_Hide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_Hide.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Hide.BackgroundImage = global::MileRex.Properties.Resources.HideBottom;
            this.pictureBox_Hide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox_Hide.ErrorImage = null;
            this.pictureBox_Hide.InitialImage = null;
            this.pictureBox_Hide.Location = new System.Drawing.Point(0, 3);
            this.pictureBox_Hide.Name = "pictureBox_Hide";
            this.pictureBox_Hide.Size = new System.Drawing.Size(702, 10);
            this.pictureBox_Hide.TabIndex = 10;
            this.pictureBox_Hide.TabStop = false;
            this.pictureBox_Hide.Click += new System.EventHandler(this.pictureBox_Hide_Click);
            // 
            // UserC_Open_Files
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pictureBox_Hide);
            this.Controls.Add(this.label_FileFilear_L0357);
            this.Controls.Add(this.button_cancel_L0406);
            this.Controls.Add(this.button_open_L0125);
            this.Controls.Add(this.comboBox_fileType_L0700);
            this.Controls.Add(this.comboBox_fileNames);
            this.Controls.Add(this.label_fileName_L0373);
            this.Name = "UserC_Open_Files";
            this.Size = new System.Drawing.Size(702, 71);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Hide)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_fileName_L0373;
        private System.Windows.Forms.ComboBox comboBox_fileType_L0700;
        public System.Windows.Forms.Button button_open_L0125;
        public System.Windows.Forms.Button button_cancel_L0406;
        public System.Windows.Forms.ComboBox comboBox_fileNames;
        private System.Windows.Forms.Label label_FileFilear_L0357;
        public System.Windows.Forms.PictureBox pictureBox_Hide;
    }
}
