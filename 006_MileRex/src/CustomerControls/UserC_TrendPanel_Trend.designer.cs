namespace MileRex.CustomerControls
{
    partial class UserC_TrendPanel_Trend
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

        public MileRex.CustomerControls.TrendBackGroundPanel trendPanel;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip_menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tSpMenuItem_op = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator_blank1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMenuItem_connectStatic = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMenuItem_connect = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMenuItem_collapse = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMenuItem__outspread = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_startRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_dataExport = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_endRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMenuItem_trendSet = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMenuItem_close = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMenuItem_trendDiff = new System.Windows.Forms.ToolStripMenuItem();
            this.trendPanel = new MileRex.CustomerControls.TrendBackGroundPanel();
            this.toolTip_dataExport = new System.Windows.Forms.ToolTip(this.components);
            this.TSpMenuItem_copyToClipBoard = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip_menu
            // 
            this.contextMenuStrip_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMenuItem_op,
            this.toolStripSeparator_blank1,
            this.tSpMenuItem_connectStatic,
            this.tSpMenuItem_connect,
            this.tSpMenuItem_collapse,
            this.tSpMenuItem__outspread,
            this.TSpMenuItem_startRecord,
            this.TSpMenuItem_dataExport,
            this.TSpMenuItem_endRecord,
            this.tSpMenuItem_trendSet,
            this.tSpMenuItem_close,
            this.tSpMenuItem_trendDiff,
            this.TSpMenuItem_copyToClipBoard});
            this.contextMenuStrip_menu.Name = "contextMenuStrip_menu";
            this.contextMenuStrip_menu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip_menu.Size = new System.Drawing.Size(153, 296);
            this.contextMenuStrip_menu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_menu_Opening);
            // 
            // tSpMenuItem_op
            // 
            this.tSpMenuItem_op.Name = "tSpMenuItem_op";
            this.tSpMenuItem_op.Size = new System.Drawing.Size(152, 22);
            this.tSpMenuItem_op.Text = "设置";
            this.tSpMenuItem_op.Click += new System.EventHandler(this.tSpMenuItem_op_Click);
            // 
            // toolStripSeparator_blank1
            // 
            this.toolStripSeparator_blank1.Name = "toolStripSeparator_blank1";
            this.toolStripSeparator_blank1.Size = new System.Drawing.Size(149, 6);
            // 
            // tSpMenuItem_connectStatic
            // 
            this.tSpMenuItem_connectStatic.Name = "tSpMenuItem_connectStatic";
            this.tSpMenuItem_connectStatic.Size = new System.Drawing.Size(152, 22);
            this.tSpMenuItem_connectStatic.Text = "分布图连接";
            this.tSpMenuItem_connectStatic.Click += new System.EventHandler(this.tSpMenuItem_connectStatic_Click);
            // 
            // tSpMenuItem_connect
            // 
            this.tSpMenuItem_connect.Name = "tSpMenuItem_connect";
            this.tSpMenuItem_connect.Size = new System.Drawing.Size(152, 22);
            this.tSpMenuItem_connect.Text = "趋势图连接";
            this.tSpMenuItem_connect.Click += new System.EventHandler(this.ToolStripMenuItem_connect_Click);
            // 
            // tSpMenuItem_collapse
            // 
            this.tSpMenuItem_collapse.Name = "tSpMenuItem_collapse";
            this.tSpMenuItem_collapse.Size = new System.Drawing.Size(152, 22);
            this.tSpMenuItem_collapse.Text = "隐藏图形信息";
            this.tSpMenuItem_collapse.Visible = false;
            this.tSpMenuItem_collapse.Click += new System.EventHandler(this.tSpMenuItem_collapse_Click);
            // 
            // tSpMenuItem__outspread
            // 
            this.tSpMenuItem__outspread.Name = "tSpMenuItem__outspread";
            this.tSpMenuItem__outspread.Size = new System.Drawing.Size(152, 22);
            this.tSpMenuItem__outspread.Text = "显示图形信息";
            this.tSpMenuItem__outspread.Visible = false;
            this.tSpMenuItem__outspread.Click += new System.EventHandler(this.tSpMenuItem__outspread_Click);
            // 
            // TSpMenuItem_startRecord
            // 
            this.TSpMenuItem_startRecord.Enabled = false;
            this.TSpMenuItem_startRecord.Name = "TSpMenuItem_startRecord";
            this.TSpMenuItem_startRecord.Size = new System.Drawing.Size(152, 22);
            this.TSpMenuItem_startRecord.Text = "开始录制数据";
            this.TSpMenuItem_startRecord.Click += new System.EventHandler(this.TSpMenuItem_startRecord_Click);
            // 
            // TSpMenuItem_dataExport
            // 
            this.TSpMenuItem_dataExport.Name = "TSpMenuItem_dataExport";
            this.TSpMenuItem_dataExport.Size = new System.Drawing.Size(152, 22);
            this.TSpMenuItem_dataExport.Text = "数据输出";
            this.TSpMenuItem_dataExport.Click += new System.EventHandler(this.TSpMenuItem_dataExport_Click);
            // 
            // TSpMenuItem_endRecord
            // 
            this.TSpMenuItem_endRecord.Enabled = false;
            this.TSpMenuItem_endRecord.Name = "TSpMenuItem_endRecord";
            this.TSpMenuItem_endRecord.Size = new System.Drawing.Size(152, 22);
            this.TSpMenuItem_endRecord.Text = "结束录制数据";
            this.TSpMenuItem_endRecord.Click += new System.EventHandler(this.TSpMenuItem_endRecord_Click);
            // 
            // tSpMenuItem_trendSet
            // 
            this.tSpMenuItem_trendSet.Name = "tSpMenuItem_trendSet";
            this.tSpMenuItem_trendSet.Size = new System.Drawing.Size(152, 22);
            this.tSpMenuItem_trendSet.Text = "趋势图设置";
            this.tSpMenuItem_trendSet.Click += new System.EventHandler(this.tSpMenuItem_trendSet_Click);
            // 
            // tSpMenuItem_close
            // 
            this.tSpMenuItem_close.Name = "tSpMenuItem_close";
            this.tSpMenuItem_close.Size = new System.Drawing.Size(152, 22);
            this.tSpMenuItem_close.Text = "删除";
            this.tSpMenuItem_close.Click += new System.EventHandler(this.tSpMenuItem_close_Click);
            // 
            // tSpMenuItem_trendDiff
            // 
            this.tSpMenuItem_trendDiff.Name = "tSpMenuItem_trendDiff";
            this.tSpMenuItem_trendDiff.Size = new System.Drawing.Size(152, 22);
            this.tSpMenuItem_trendDiff.Text = "温差趋势图";
            this.tSpMenuItem_trendDiff.Visible = false;
            this.tSpMenuItem_trendDiff.Click += new System.EventHandler(this.tSpMenuItem_trendDiff_Click);
            // 
            // trendPanel
            // 
            this.trendPanel._trend = null;
            this.trendPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.trendPanel.ContextMenuStrip = this.contextMenuStrip_menu;
            this.trendPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trendPanel.Location = new System.Drawing.Point(0, 0);
            this.trendPanel.Name = "trendPanel";
            this.trendPanel.Size = new System.Drawing.Size(348, 214);
            this.trendPanel.TabIndex = 0;
            this.trendPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.trendPanel_MouseMove);
            this.trendPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.trendPanel_MouseClick);
            this.trendPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trendPanel_MouseDown);
            // 
            // toolTip_dataExport
            // 
            this.toolTip_dataExport.AutoPopDelay = 1000;
            this.toolTip_dataExport.InitialDelay = 500;
            this.toolTip_dataExport.ReshowDelay = 100;
            // 
            // TSpMenuItem_copyToClipBoard
            // 
            this.TSpMenuItem_copyToClipBoard.Name = "TSpMenuItem_copyToClipBoard";
            this.TSpMenuItem_copyToClipBoard.Size = new System.Drawing.Size(152, 22);
            this.TSpMenuItem_copyToClipBoard.Text = "复制到剪贴板";
            this.TSpMenuItem_copyToClipBoard.Click += new System.EventHandler(this.TSpMenuItem_copyToClipBoard_Click);
            // 
            // UserC_TrendPanel_Trend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.trendPanel);
            this.Name = "UserC_TrendPanel_Trend";
            this.Size = new System.Drawing.Size(348, 214);
            this.SizeChanged += new System.EventHandler(this.UserC_TrendPanel_Trend_SizeChanged);
            this.contextMenuStrip_menu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ContextMenuStrip contextMenuStrip_menu;
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_connect;
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_op;
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_close;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator_blank1;
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_connectStatic;
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_collapse;
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem__outspread;
        public System.Windows.Forms.ToolStripMenuItem TSpMenuItem_startRecord;
        public System.Windows.Forms.ToolStripMenuItem TSpMenuItem_endRecord;
        public System.Windows.Forms.ToolStripMenuItem TSpMenuItem_dataExport;
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_trendSet;
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_trendDiff;
        public System.Windows.Forms.ToolTip toolTip_dataExport;
        public System.Windows.Forms.ToolStripMenuItem TSpMenuItem_copyToClipBoard;
    }
}
