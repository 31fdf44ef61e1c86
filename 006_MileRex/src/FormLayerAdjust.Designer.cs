namespace MileRex
{
    partial class FormLayerAdjust
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel_listView;
        public System.Windows.Forms.GroupBox groupBox_layerAdjust;
        public System.Windows.Forms.ColumnHeader columnHeader_index;
        public System.Windows.Forms.ColumnHeader columnHeader_chartName;
        public System.Windows.Forms.Button button_cancel;
        public System.Windows.Forms.Button button_ok;
        public System.Windows.Forms.Button button_bottom;
        public System.Windows.Forms.Button button_down;
        public System.Windows.Forms.Button button_up;
        public System.Windows.Forms.Button button_top;
        public System.Windows.Forms.Button button_apply;
        public MileRex.Component.DoubleBufferListView listView_showChartName;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLayerAdjust));
            this.panel_listView = new System.Windows.Forms.Panel();
            this.groupBox_layerAdjust = new System.Windows.Forms.GroupBox();
            this.button_up = new System.Windows.Forms.Button();
            this.button_bottom = new System.Windows.Forms.Button();
            this.button_top = new System.Windows.Forms.Button();
            this.button_down = new System.Windows.Forms.Button();
            this.button_apply = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_ok = new System.Windows.Forms.Button();
            this.listView_showChartName = new MileRex.Component.DoubleBufferListView();
            this.columnHeader_index = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_chartName = new System.Windows.Forms.ColumnHeader();
            this.panel_listView.SuspendLayout();
            this.groupBox_layerAdjust.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_listView
            // 
            this.panel_listView.Controls.Add(this.groupBox_layerAdjust);
            this.panel_listView.Controls.Add(this.button_apply);
            this.panel_listView.Controls.Add(this.button_cancel);
            this.panel_listView.Controls.Add(this.button_ok);
            this.panel_listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_listView.Location = new System.Drawing.Point(0, 0);
            this.panel_listView.Name = "panel_listView";
            this.panel_listView.Size = new System.Drawing.Size(274, 298);
            this.panel_listView.TabIndex = 0;
            // 
            // groupBox_layerAdjust
            // 
            this.groupBox_layerAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_layerAdjust.Controls.Add(this.listView_showChartName);
            this.groupBox_layerAdjust.Controls.Add(this.button_up);
            this.groupBox_layerAdjust.Controls.Add(this.button_bottom);
            this.groupBox_layerAdjust.Controls.Add(this.button_top);
            this.groupBox_layerAdjust.Controls.Add(this.button_down);
            this.groupBox_layerAdjust.Location = new System.Drawing.Point(12, 12);
            this.groupBox_layerAdjust.Name = "groupBox_layerAdjust";
            this.groupBox_layerAdjust.Size = new System.Drawing.Size(248, 241);
            this.groupBox_layerAdjust.TabIndex = 4;
            this.groupBox_layerAdjust.TabStop = false;
            this.groupBox_layerAdjust.Text = "设置";
            // 
            // button_up
            // 
            this.button_up.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_up.Location = new System.Drawing.Point(186, 64);
            this.button_up.Name = "button_up";
            this.button_up.Size = new System.Drawing.Size(55, 23);
            this.button_up.TabIndex = 1;
            this.button_up.Text = "上移";
            this.button_up.UseVisualStyleBackColor = true;
            this.button_up.Click += new System.EventHandler(this.button_up_Click);
            // 
            // button_bottom
            // 
            this.button_bottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_bottom.Location = new System.Drawing.Point(186, 132);
            this.button_bottom.Name = "button_bottom";
            this.button_bottom.Size = new System.Drawing.Size(55, 23);
            this.button_bottom.TabIndex = 3;
            this.button_bottom.Text = "置底";
            this.button_bottom.UseVisualStyleBackColor = true;
            this.button_bottom.Click += new System.EventHandler(this.button_bottom_Click);
            // 
            // button_top
            // 
            this.button_top.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_top.Location = new System.Drawing.Point(186, 35);
            this.button_top.Name = "button_top";
            this.button_top.Size = new System.Drawing.Size(55, 23);
            this.button_top.TabIndex = 0;
            this.button_top.Text = "置顶";
            this.button_top.UseVisualStyleBackColor = true;
            this.button_top.Click += new System.EventHandler(this.button_top_Click);
            // 
            // button_down
            // 
            this.button_down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_down.Location = new System.Drawing.Point(186, 103);
            this.button_down.Name = "button_down";
            this.button_down.Size = new System.Drawing.Size(55, 23);
            this.button_down.TabIndex = 2;
            this.button_down.Text = "下移";
            this.button_down.UseVisualStyleBackColor = true;
            this.button_down.Click += new System.EventHandler(this.button_down_Click);
            // 
            // button_apply
            // 
            this.button_apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_apply.Location = new System.Drawing.Point(199, 266);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new System.Drawing.Size(51, 23);
            this.button_apply.TabIndex = 3;
            this.button_apply.Text = "应用";
            this.button_apply.UseVisualStyleBackColor = true;
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.Location = new System.Drawing.Point(139, 266);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(51, 23);
            this.button_cancel.TabIndex = 2;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_ok
            // 
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok.Location = new System.Drawing.Point(77, 266);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(51, 23);
            this.button_ok.TabIndex = 1;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // listView_showChartName
            // 
            this.listView_showChartName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_showChartName.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_index,
            this.columnHeader_chartName});
            this.listView_showChartName.FullRowSelect = true;
            this.listView_showChartName.GridLines = true;
            this.listView_showChartName.Location = new System.Drawing.Point(13, 28);
            this.listView_showChartName.Name = "listView_showChartName";
            this.listView_showChartName.Size = new System.Drawing.Size(163, 195);
            this.listView_showChartName.TabIndex = 4;
            this.listView_showChartName.UseCompatibleStateImageBehavior = false;
            this.listView_showChartName.View = System.Windows.Forms.View.Details;
            this.listView_showChartName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_showChartName_MouseClick);
            // 
            // columnHeader_index
            // 
            this.columnHeader_index.Text = "序号";
            this.columnHeader_index.Width = 50;
            // 
            // columnHeader_chartName
            // 
            this.columnHeader_chartName.Text = "图形名称";
            this.columnHeader_chartName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_chartName.Width = 100;
            // 
            // FormLayerAdjust
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(274, 298);
            this.Controls.Add(this.panel_listView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormLayerAdjust";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "合并图象图层调整";
            this.panel_listView.ResumeLayout(false);
            this.groupBox_layerAdjust.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
