namespace MileRex.UserControls.FileExplorer
{
    partial class UserC_TabControl_Left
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
            this.tabControl_left = new System.Windows.Forms.TabControl();
            this.tp_FileExplorer = new MileRex.Component.Com_TabPage();
            this.tp_BatchReport = new MileRex.Component.Com_TabPage();
            this.tp_FileEdit = new MileRex.Component.Com_TabPage();
            this.tp_FileConvert = new MileRex.Component.Com_TabPage();
            this.tp_FileSearch = new MileRex.Component.Com_TabPage();
            this.timer_AutoHidenTab = new System.Windows.Forms.Timer(this.components);
            this.tabControl_left.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_left
            // 
            this.tabControl_left.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl_left.Controls.Add(this.tp_FileExplorer);
            this.tabControl_left.Controls.Add(this.tp_BatchReport);
            this.tabControl_left.Controls.Add(this.tp_FileEdit);
            this.tabControl_left.Controls.Add(this.tp_FileConvert);
            this.tabControl_left.Controls.Add(this.tp_FileSearch);
            this.tabControl_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_left.Location = new System.Drawing.Point(0, 0);
            this.tabControl_left.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_left.Name = "tabControl_left";
            this.tabControl_left.SelectedIndex = 0;
            this.tabControl_left.Size = new System.Drawing.Size(396, 600);
            this.tabControl_left.TabIndex = 0;
            // 
            // tp_FileExplorer
            // 
            this.tp_FileExplorer.Margin = new System.Windows.Forms.Padding(0);
            this.tp_FileExplorer.Name = "tp_FileExplorer_L0098";
            this.tp_FileExplorer.Text = "文件浏览";
            // 
            // tp_BatchReport
            // 
            this.tp_BatchReport.Margin = new System.Windows.Forms.Padding(0);
            this.tp_BatchReport.Name = "tp_BatchReport_L0102";
            this.tp_BatchReport.Text = "报告";
            // 
            // tp_FileEdit
            // 
            this.tp_FileEdit.Margin = new System.Windows.Forms.Padding(0);
            this.tp_FileEdit.Name = "tp_FileEdit_L0100";
            this.tp_FileEdit.Text = "文件编辑";
            // 
            // tp_FileConvert
            // 
            this.tp_FileConvert.Margin = new System.Windows.Forms.Padding(0);
            this.tp_FileConvert.Name = "tp_FileConvert_L0101";
            this.tp_FileConvert.Text = "文件转换";
            // 
            // tp_FileSearch
            // 
            this.tp_FileSearch.Margin = new System.Windows.Forms.Padding(0);
            this.tp_FileSearch.Name = "tp_FileSearch_L0130";
            this.tp_FileSearch.Text = "搜索";
            // 
            // timer_AutoHidenTab
            // 
            this.timer_AutoHidenTab.Interval = 200;
            // 
            // UserC_TabControl_Left
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl_left);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserC_TabControl_Left";
            this.Size = new System.Drawing.Size(396, 600);
            this.tabControl_left.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TabControl tabControl_left;
        public MileRex.Component.Com_TabPage tp_FileExplorer;
        public MileRex.Component.Com_TabPage tp_BatchReport;
        public MileRex.Component.Com_TabPage tp_FileEdit;
        public MileRex.Component.Com_TabPage tp_FileConvert;
        public MileRex.Component.Com_TabPage tp_FileSearch;
        public System.Windows.Forms.Timer timer_AutoHidenTab;
    }
}
