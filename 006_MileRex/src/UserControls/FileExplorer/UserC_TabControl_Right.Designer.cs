namespace MileRex.UserControls.FileExplorer
{
    partial class UserC_TabControl_Right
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
            this.tabControl_right = new System.Windows.Forms.TabControl();
            this.tp_analysisSet = new MileRex.Component.Com_TabPage();
            this.tp_reportInfor = new MileRex.Component.Com_TabPage();
            this.tp_batchReport = new MileRex.Component.Com_TabPage();
            this.tp_systemSet = new MileRex.Component.Com_TabPage();
            this.timer_AutoHidenTab = new System.Windows.Forms.Timer(this.components);
            this.tabControl_right.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_right
            // 
            this.tabControl_right.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl_right.Controls.Add(this.tp_analysisSet);
            this.tabControl_right.Controls.Add(this.tp_reportInfor);
            this.tabControl_right.Controls.Add(this.tp_batchReport);
            this.tabControl_right.Controls.Add(this.tp_systemSet);
            this.tabControl_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_right.Location = new System.Drawing.Point(0, 0);
            this.tabControl_right.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_right.Name = "tabControl_right";
            this.tabControl_right.SelectedIndex = 0;
            this.tabControl_right.Size = new System.Drawing.Size(273, 600);
            this.tabControl_right.TabIndex = 0;
            // 
            // tp_analysisSet
            // 
            this.tp_analysisSet.Margin = new System.Windows.Forms.Padding(0);
            this.tp_analysisSet.Name = "tp_analysisSet_L0710";
            this.tp_analysisSet.Text = "分析图信息栏";
            // 
            // tp_reportInfor
            // 
            this.tp_reportInfor.Margin = new System.Windows.Forms.Padding(0);
            this.tp_reportInfor.Name = "tp_reportInfor_L0103";
            this.tp_reportInfor.Text = "报告信息";
            // 
            // tp_batchReport
            // 
            this.tp_batchReport.Margin = new System.Windows.Forms.Padding(0);
            this.tp_batchReport.Name = "tp_batchReport_L0102";
            this.tp_batchReport.Text = "报告";
            // 
            // tp_systemSet
            // 
            this.tp_systemSet.Margin = new System.Windows.Forms.Padding(0);
            this.tp_systemSet.Name = "tp_systemSet_L0104";
            this.tp_systemSet.Text = "系统信息";
            // 
            // timer_AutoHidenTab
            // 
            this.timer_AutoHidenTab.Interval = 200;
            // 
            // UserC_TabControl_Right
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl_right);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserC_TabControl_Right";
            this.Size = new System.Drawing.Size(273, 600);
            this.tabControl_right.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TabControl tabControl_right;
        public MileRex.Component.Com_TabPage tp_analysisSet;
        public MileRex.Component.Com_TabPage tp_reportInfor;
        public MileRex.Component.Com_TabPage tp_batchReport;
        public MileRex.Component.Com_TabPage tp_systemSet;
        public System.Windows.Forms.Timer timer_AutoHidenTab;
    }
}
