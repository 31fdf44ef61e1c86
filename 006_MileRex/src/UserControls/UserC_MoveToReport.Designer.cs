namespace MileRex.UserControls
{
    partial class UserC_MoveToReport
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
            this.checkBox_moveAll_L1048 = new System.Windows.Forms.CheckBox();
            this.userC_ViewFile_CCD = new MileRex.UserControls.UserC_ViewFile();
            this.listView_files = new MileRex.Component.ListView_File(this.components);
            this.userC_ViewFile_IR = new MileRex.UserControls.UserC_ViewFile();
            this.checkBox_creatNew_L1049 = new System.Windows.Forms.CheckBox();
            this.userC_ViewFile_CCD.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_moveAll_L1048
            // 
            this.checkBox_moveAll_L1048.AutoSize = true;
            this.checkBox_moveAll_L1048.Location = new System.Drawing.Point(8, 327);
            this.checkBox_moveAll_L1048.Name = "checkBox_moveAll_L1048";
            this.checkBox_moveAll_L1048.Size = new System.Drawing.Size(144, 16);
            this.checkBox_moveAll_L1048.TabIndex = 3;
            this.checkBox_moveAll_L1048.Text = "加载分析模式全部数据";
            this.checkBox_moveAll_L1048.UseVisualStyleBackColor = true;
            this.checkBox_moveAll_L1048.Click += new System.EventHandler(this.checkBox_moveAll_Click);
            this.checkBox_moveAll_L1048.CheckedChanged += new System.EventHandler(this.checkBox_moveAll_Click);
            // 
            // userC_ViewFile_CCD
            // 
            this.userC_ViewFile_CCD.Controls.Add(this.listView_files);
            this.userC_ViewFile_CCD.fAnalysis_current = null;
            this.userC_ViewFile_CCD.LableText = null;
            this.userC_ViewFile_CCD.list_fAnalysis = null;
            this.userC_ViewFile_CCD.list_fVisualImage = null;
            this.userC_ViewFile_CCD.Location = new System.Drawing.Point(199, 6);
            this.userC_ViewFile_CCD.Name = "userC_ViewFile_CCD";
            this.userC_ViewFile_CCD.Size = new System.Drawing.Size(185, 315);
            this.userC_ViewFile_CCD.TabIndex = 1;
            // 
            // listView_files
            // 
            this.listView_files.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_files.Cur_View = System.Windows.Forms.View.LargeIcon;
            this.listView_files.flag_doubleClickOpenfile = false;
            this.listView_files.Location = new System.Drawing.Point(3, 43);
            this.listView_files.Name = "listView_files";
            this.listView_files.Size = new System.Drawing.Size(179, 269);
            this.listView_files.TabIndex = 11;
            this.listView_files.UseCompatibleStateImageBehavior = false;
            // 
            // userC_ViewFile_IR
            // 
            this.userC_ViewFile_IR.fAnalysis_current = null;
            this.userC_ViewFile_IR.LableText = null;
            this.userC_ViewFile_IR.list_fAnalysis = null;
            this.userC_ViewFile_IR.list_fVisualImage = null;
            this.userC_ViewFile_IR.Location = new System.Drawing.Point(3, 6);
            this.userC_ViewFile_IR.Name = "userC_ViewFile_IR";
            this.userC_ViewFile_IR.Size = new System.Drawing.Size(185, 315);
            this.userC_ViewFile_IR.TabIndex = 0;
            // 
            // checkBox_creatNew_L1049
            // 
            this.checkBox_creatNew_L1049.AutoSize = true;
            this.checkBox_creatNew_L1049.Enabled = false;
            this.checkBox_creatNew_L1049.Location = new System.Drawing.Point(8, 347);
            this.checkBox_creatNew_L1049.Name = "checkBox_creatNew_L1049";
            this.checkBox_creatNew_L1049.Size = new System.Drawing.Size(108, 16);
            this.checkBox_creatNew_L1049.TabIndex = 4;
            this.checkBox_creatNew_L1049.Text = "加载到新建模板";
            this.checkBox_creatNew_L1049.UseVisualStyleBackColor = true;
            // 
            // UserC_MoveToReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkBox_creatNew_L1049);
            this.Controls.Add(this.checkBox_moveAll_L1048);
            this.Controls.Add(this.userC_ViewFile_CCD);
            this.Controls.Add(this.userC_ViewFile_IR);
            this.Name = "UserC_MoveToReport";
            this.Size = new System.Drawing.Size(387, 375);
            this.userC_ViewFile_CCD.ResumeLayout(false);
            this.userC_ViewFile_CCD.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MileRex.Component.ListView_File listView_files;
        public UserC_ViewFile userC_ViewFile_IR;
        public UserC_ViewFile userC_ViewFile_CCD;
        private System.Windows.Forms.CheckBox checkBox_moveAll_L1048;
        private System.Windows.Forms.CheckBox checkBox_creatNew_L1049;
    }
}
