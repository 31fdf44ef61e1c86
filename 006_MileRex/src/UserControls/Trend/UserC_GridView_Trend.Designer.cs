namespace MileRex.UserControls.Trend {
    partial class UserC_GridView_Trend {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.groupBox_connect_L0471 = new System.Windows.Forms.GroupBox();
            this.panel_color = new System.Windows.Forms.Panel();
            this.listView_data_L0472 = new MileRex.Component.DoubleBufferListView();
            this.columnHeader_name = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_tempData = new System.Windows.Forms.ColumnHeader();
            this.groupBox_connect_L0471.SuspendLayout();
            this.panel_color.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_connect_L0471
            // 
            this.groupBox_connect_L0471.Controls.Add(this.panel_color);
            this.groupBox_connect_L0471.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_connect_L0471.Location = new System.Drawing.Point(0, 0);
            this.groupBox_connect_L0471.Name = "groupBox_connect_L0471";
            this.groupBox_connect_L0471.Size = new System.Drawing.Size(139, 265);
            this.groupBox_connect_L0471.TabIndex = 9;
            this.groupBox_connect_L0471.TabStop = false;
            this.groupBox_connect_L0471.Text = "曲线数据";
            // 
            // panel_color
            // 
            this.panel_color.Controls.Add(this.listView_data_L0472);
            this.panel_color.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_color.Location = new System.Drawing.Point(3, 17);
            this.panel_color.Name = "panel_color";
            this.panel_color.Size = new System.Drawing.Size(133, 245);
            this.panel_color.TabIndex = 8;
            // 
            // listView_data_L0472
            // 
            this.listView_data_L0472.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_data_L0472.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_name,
            this.columnHeader_tempData});
            this.listView_data_L0472.FullRowSelect = true;
            this.listView_data_L0472.GridLines = true;
            this.listView_data_L0472.Location = new System.Drawing.Point(0, 0);
            this.listView_data_L0472.Name = "listView_data_L0472";
            this.listView_data_L0472.Size = new System.Drawing.Size(130, 242);
            this.listView_data_L0472.TabIndex = 1;
            this.listView_data_L0472.UseCompatibleStateImageBehavior = false;
            this.listView_data_L0472.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_name
            // 
            this.columnHeader_name.Text = "项名称";
            // 
            // columnHeader_tempData
            // 
            this.columnHeader_tempData.Text = "温度";
            this.columnHeader_tempData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // UserC_GridView_Trend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_connect_L0471);
            this.Name = "UserC_GridView_Trend";
            this.Size = new System.Drawing.Size(139, 265);
            this.groupBox_connect_L0471.ResumeLayout(false);
            this.panel_color.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.GroupBox groupBox_connect_L0471;
        private System.Windows.Forms.Panel panel_color;
        public MileRex.Component.DoubleBufferListView listView_data_L0472;
        public System.Windows.Forms.ColumnHeader columnHeader_name;
        public System.Windows.Forms.ColumnHeader columnHeader_tempData;
    }
}
