namespace MileRex.UserControls
{
    partial class UserC_ViewFile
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
            this.components = new System.ComponentModel.Container();
            this.label_File_L0636 = new System.Windows.Forms.Label();
            this.comboBox_file = new System.Windows.Forms.ComboBox();
            this.listView_files = new MileRex.Component.ListView_File(this.components);
            this.SuspendLayout();
            // 
            // label_File_L0636
            // 
            this.label_File_L0636.AutoSize = true;
            this.label_File_L0636.Location = new System.Drawing.Point(3, 4);
            this.label_File_L0636.Name = "label_File_L0636";
            this.label_File_L0636.Size = new System.Drawing.Size(29, 12);
            this.label_File_L0636.TabIndex = 9;
            this.label_File_L0636.Text = "文件";
            // 
            // comboBox_file
            // 
            this.comboBox_file.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_file.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_file.FormattingEnabled = true;
            this.comboBox_file.Location = new System.Drawing.Point(3, 19);
            this.comboBox_file.Name = "comboBox_file";
            this.comboBox_file.Size = new System.Drawing.Size(179, 20);
            this.comboBox_file.TabIndex = 10;
            this.comboBox_file.SelectedIndexChanged += new System.EventHandler(this.comboBox_file_SelectedIndexChanged);
            // 
            // listView_files
            // 
            this.listView_files.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_files.Cur_View = System.Windows.Forms.View.LargeIcon;
            this.listView_files.flag_doubleClickOpenfile = false;
            this.listView_files.HideSelection = false;
            this.listView_files.Location = new System.Drawing.Point(3, 43);
            this.listView_files.MultiSelect = false;
            this.listView_files.Name = "listView_files";
            this.listView_files.Size = new System.Drawing.Size(179, 269);
            this.listView_files.TabIndex = 11;
            this.listView_files.UseCompatibleStateImageBehavior = false;
            this.listView_files.SelectedIndexChanged += new System.EventHandler(this.listView_files_SelectedIndexChanged);
            // 
            // UserC_ViewFile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label_File_L0636);
            this.Controls.Add(this.comboBox_file);
            this.Controls.Add(this.listView_files);
            this.Name = "UserC_ViewFile";
            this.Size = new System.Drawing.Size(185, 315);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label label_File_L0636;
        public System.Windows.Forms.ComboBox comboBox_file;
        public MileRex.Component.ListView_File listView_files;
    }
}
