namespace MileRex.CustomerControls
{
    partial class UserC_TrendHelp_Trend
    {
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
            this.panel_LineInfo = new System.Windows.Forms.Panel();
            this.button_save = new System.Windows.Forms.Button();
            this.label_showDataInv = new System.Windows.Forms.Label();
            this.textBox_showDataInv = new System.Windows.Forms.TextBox();
            this.groupBox_connect = new System.Windows.Forms.GroupBox();
            this.panel_color = new System.Windows.Forms.Panel();
            this.listView_data = new MileRex.Component.DoubleBufferListView();
            this.columnHeader_name = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_tempData = new System.Windows.Forms.ColumnHeader();
            this.panel_LineInfo.SuspendLayout();
            this.groupBox_connect.SuspendLayout();
            this.panel_color.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_LineInfo
            // 
            this.panel_LineInfo.Controls.Add(this.button_save);
            this.panel_LineInfo.Controls.Add(this.label_showDataInv);
            this.panel_LineInfo.Controls.Add(this.textBox_showDataInv);
            this.panel_LineInfo.Controls.Add(this.groupBox_connect);
            this.panel_LineInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_LineInfo.Location = new System.Drawing.Point(0, 0);
            this.panel_LineInfo.Name = "panel_LineInfo";
            this.panel_LineInfo.Size = new System.Drawing.Size(145, 255);
            this.panel_LineInfo.TabIndex = 0;
            // 
            // button_save
            // 
            this.button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_save.BackgroundImage = global::MileRex.Properties.Resources.apply_1;
            this.button_save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_save.Location = new System.Drawing.Point(-29, 438);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(23, 23);
            this.button_save.TabIndex = 8;
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Visible = false;
            // 
            // label_showDataInv
            // 
            this.label_showDataInv.AutoSize = true;
            this.label_showDataInv.Location = new System.Drawing.Point(43, 418);
            this.label_showDataInv.Name = "label_showDataInv";
            this.label_showDataInv.Size = new System.Drawing.Size(95, 12);
            this.label_showDataInv.TabIndex = 11;
            this.label_showDataInv.Text = "显示频率(帧/秒)";
            this.label_showDataInv.Visible = false;
            // 
            // textBox_showDataInv
            // 
            this.textBox_showDataInv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_showDataInv.Location = new System.Drawing.Point(46, 438);
            this.textBox_showDataInv.Name = "textBox_showDataInv";
            this.textBox_showDataInv.Size = new System.Drawing.Size(0, 21);
            this.textBox_showDataInv.TabIndex = 10;
            this.textBox_showDataInv.Visible = false;
            // 
            // groupBox_connect
            // 
            this.groupBox_connect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_connect.Controls.Add(this.panel_color);
            this.groupBox_connect.Location = new System.Drawing.Point(3, 3);
            this.groupBox_connect.Name = "groupBox_connect";
            this.groupBox_connect.Size = new System.Drawing.Size(145, 241);
            this.groupBox_connect.TabIndex = 9;
            this.groupBox_connect.TabStop = false;
            this.groupBox_connect.Text = "曲线数据";
            // 
            // panel_color
            // 
            this.panel_color.Controls.Add(this.listView_data);
            this.panel_color.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_color.Location = new System.Drawing.Point(3, 17);
            this.panel_color.Name = "panel_color";
            this.panel_color.Size = new System.Drawing.Size(139, 221);
            this.panel_color.TabIndex = 8;
            // 
            // listView_data
            // 
            this.listView_data.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_name,
            this.columnHeader_tempData});
            this.listView_data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_data.FullRowSelect = true;
            this.listView_data.GridLines = true;
            this.listView_data.Location = new System.Drawing.Point(0, 0);
            this.listView_data.Name = "listView_data";
            this.listView_data.Size = new System.Drawing.Size(139, 221);
            this.listView_data.TabIndex = 1;
            this.listView_data.UseCompatibleStateImageBehavior = false;
            this.listView_data.View = System.Windows.Forms.View.Details;
            this.listView_data.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_data_MouseDoubleClick);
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
            // UserC_TrendHelp_Trend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_LineInfo);
            this.Name = "UserC_TrendHelp_Trend";
            this.Size = new System.Drawing.Size(145, 255);
            this.panel_LineInfo.ResumeLayout(false);
            this.panel_LineInfo.PerformLayout();
            this.groupBox_connect.ResumeLayout(false);
            this.panel_color.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_LineInfo;
        public System.Windows.Forms.Button button_save;
        public System.Windows.Forms.Label label_showDataInv;
        public System.Windows.Forms.TextBox textBox_showDataInv;
        public System.Windows.Forms.GroupBox groupBox_connect;
        private System.Windows.Forms.Panel panel_color;
        public MileRex.Component.DoubleBufferListView listView_data;
        public System.Windows.Forms.ColumnHeader columnHeader_name;
        public System.Windows.Forms.ColumnHeader columnHeader_tempData;
    }
}
