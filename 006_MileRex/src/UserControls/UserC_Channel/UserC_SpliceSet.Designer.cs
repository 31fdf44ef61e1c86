namespace MileRex.UserControls.UserC_Channel {
    partial class UserC_SpliceSet {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MileRex.UserControls.UserC_Channel.UserC_SpliceSet));
            this.label_width_L0523 = new System.Windows.Forms.Label();
            this.label_height_L0524 = new System.Windows.Forms.Label();
            this.listView_chart = new System.Windows.Forms.ListView();
            this.columnHeader_ID = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Name = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip_rightChick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_top_L0921 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_up_L0923 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_down__L0924 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_buttom_L0922 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_ok_L0405 = new System.Windows.Forms.Button();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.toolStrip_moveButton = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_up_L0923 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_top_L0921 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_down_L0924 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_buttom_L0922 = new System.Windows.Forms.ToolStripButton();
            this.comLabel_L0525 = new MileRex.Component.Com_LabelWithDivider();
            this.numUpDown_height = new MileRex.Component.Com_UpDown();
            this.com_Label_L0815 = new MileRex.Component.Com_LabelWithDivider();
            this.numUpDown_width = new MileRex.Component.Com_UpDown();
            this.contextMenuStrip_rightChick.SuspendLayout();
            this.toolStrip_moveButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_width)).BeginInit();
            this.SuspendLayout();
            // 
            // label_width_L0523
            // 
            this.label_width_L0523.AutoSize = true;
            this.label_width_L0523.Location = new System.Drawing.Point(25, 21);
            this.label_width_L0523.Name = "label_width_L0523";
            this.label_width_L0523.Size = new System.Drawing.Size(41, 12);
            this.label_width_L0523.TabIndex = 1;
            this.label_width_L0523.Text = "宽度：";
            // 
            // label_height_L0524
            // 
            this.label_height_L0524.AutoSize = true;
            this.label_height_L0524.Location = new System.Drawing.Point(26, 60);
            this.label_height_L0524.Name = "label_height_L0524";
            this.label_height_L0524.Size = new System.Drawing.Size(41, 12);
            this.label_height_L0524.TabIndex = 2;
            this.label_height_L0524.Text = "高度：";
            // 
            // listView_chart
            // 
            this.listView_chart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listView_chart.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_ID,
            this.columnHeader_Name});
            this.listView_chart.ContextMenuStrip = this.contextMenuStrip_rightChick;
            this.listView_chart.FullRowSelect = true;
            this.listView_chart.GridLines = true;
            this.listView_chart.Location = new System.Drawing.Point(27, 118);
            this.listView_chart.Name = "listView_chart";
            this.listView_chart.Size = new System.Drawing.Size(119, 291);
            this.listView_chart.TabIndex = 5;
            this.listView_chart.UseCompatibleStateImageBehavior = false;
            this.listView_chart.View = System.Windows.Forms.View.Details;
            this.listView_chart.SizeChanged += new System.EventHandler(this.listView_chart_SizeChanged);
            // 
            // columnHeader_ID
            // 
            this.columnHeader_ID.Text = "ID";
            this.columnHeader_ID.Width = 51;
            // 
            // columnHeader_Name
            // 
            this.columnHeader_Name.Text = "名称";
            // 
            // contextMenuStrip_rightChick
            // 
            this.contextMenuStrip_rightChick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_top_L0921,
            this.toolStripMenuItem_up_L0923,
            this.toolStripMenuItem_down__L0924,
            this.toolStripMenuItem_buttom_L0922});
            this.contextMenuStrip_rightChick.Name = "contextMenuStrip_rightChick";
            this.contextMenuStrip_rightChick.Size = new System.Drawing.Size(101, 92);
            this.contextMenuStrip_rightChick.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_rightChick_Opening);
            // 
            // toolStripMenuItem_top_L0921
            // 
            this.toolStripMenuItem_top_L0921.Name = "toolStripMenuItem_top_L0921";
            this.toolStripMenuItem_top_L0921.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_top_L0921.Text = "置顶";
            this.toolStripMenuItem_top_L0921.Visible = false;
            // 
            // toolStripMenuItem_up_L0923
            // 
            this.toolStripMenuItem_up_L0923.Name = "toolStripMenuItem_up_L0923";
            this.toolStripMenuItem_up_L0923.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_up_L0923.Text = "上移";
            this.toolStripMenuItem_up_L0923.Click += new System.EventHandler(this.toolStripButton_up_L0923_Click);
            // 
            // toolStripMenuItem_down__L0924
            // 
            this.toolStripMenuItem_down__L0924.Name = "toolStripMenuItem_down__L0924";
            this.toolStripMenuItem_down__L0924.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_down__L0924.Text = "下移";
            this.toolStripMenuItem_down__L0924.Click += new System.EventHandler(this.toolStripButton_down_L0924_Click);
            // 
            // toolStripMenuItem_buttom_L0922
            // 
            this.toolStripMenuItem_buttom_L0922.Name = "toolStripMenuItem_buttom_L0922";
            this.toolStripMenuItem_buttom_L0922.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_buttom_L0922.Text = "置底";
            this.toolStripMenuItem_buttom_L0922.Visible = false;
            // 
            // btn_ok_L0405
            // 
            this.btn_ok_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_ok_L0405.Location = new System.Drawing.Point(25, 414);
            this.btn_ok_L0405.Name = "btn_ok_L0405";
            this.btn_ok_L0405.Size = new System.Drawing.Size(60, 25);
            this.btn_ok_L0405.TabIndex = 9;
            this.btn_ok_L0405.Text = "确定";
            this.btn_ok_L0405.UseVisualStyleBackColor = true;
            this.btn_ok_L0405.Click += new System.EventHandler(this.btn_ok_L0405_Click);
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.Location = new System.Drawing.Point(91, 414);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(60, 25);
            this.button_cancel_L0406.TabIndex = 11;
            this.button_cancel_L0406.Text = "取消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            this.button_cancel_L0406.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // toolStrip_moveButton
            // 
            this.toolStrip_moveButton.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_moveButton.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_moveButton.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_moveButton.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip_moveButton.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_up_L0923,
            this.toolStripButton_top_L0921,
            this.toolStripButton_down_L0924,
            this.toolStripButton_buttom_L0922});
            this.toolStrip_moveButton.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip_moveButton.Location = new System.Drawing.Point(148, 201);
            this.toolStrip_moveButton.Name = "toolStrip_moveButton";
            this.toolStrip_moveButton.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_moveButton.Size = new System.Drawing.Size(32, 145);
            this.toolStrip_moveButton.TabIndex = 44;
            this.toolStrip_moveButton.Text = "toolStrip_moveButton";
            // 
            // toolStripButton_up_L0923
            // 
            this.toolStripButton_up_L0923.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton_up_L0923.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_up_L0923.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_up_L0923.Image")));
            this.toolStripButton_up_L0923.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_up_L0923.Name = "toolStripButton_up_L0923";
            this.toolStripButton_up_L0923.Size = new System.Drawing.Size(30, 28);
            this.toolStripButton_up_L0923.Text = "上移";
            this.toolStripButton_up_L0923.Click += new System.EventHandler(this.toolStripButton_up_L0923_Click);
            // 
            // toolStripButton_top_L0921
            // 
            this.toolStripButton_top_L0921.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_top_L0921.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_top_L0921.Image")));
            this.toolStripButton_top_L0921.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_top_L0921.Name = "toolStripButton_top_L0921";
            this.toolStripButton_top_L0921.Size = new System.Drawing.Size(30, 28);
            this.toolStripButton_top_L0921.Text = "置顶";
            this.toolStripButton_top_L0921.Visible = false;
            // 
            // toolStripButton_down_L0924
            // 
            this.toolStripButton_down_L0924.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_down_L0924.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_down_L0924.Image")));
            this.toolStripButton_down_L0924.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_down_L0924.Name = "toolStripButton_down_L0924";
            this.toolStripButton_down_L0924.Size = new System.Drawing.Size(30, 28);
            this.toolStripButton_down_L0924.Text = "下移";
            this.toolStripButton_down_L0924.Click += new System.EventHandler(this.toolStripButton_down_L0924_Click);
            // 
            // toolStripButton_buttom_L0922
            // 
            this.toolStripButton_buttom_L0922.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_buttom_L0922.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_buttom_L0922.Image")));
            this.toolStripButton_buttom_L0922.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_buttom_L0922.Name = "toolStripButton_buttom_L0922";
            this.toolStripButton_buttom_L0922.Size = new System.Drawing.Size(30, 28);
            this.toolStripButton_buttom_L0922.Text = "置底";
            this.toolStripButton_buttom_L0922.Visible = false;
            // 
            // comLabel_L0525
            // 
            this.comLabel_L0525.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comLabel_L0525.Location = new System.Drawing.Point(3, 99);
            this.comLabel_L0525.Name = "comLabel_L0525";
            this.comLabel_L0525.Size = new System.Drawing.Size(169, 16);
            this.comLabel_L0525.TabIndex = 4;
            this.comLabel_L0525.Text = "图层设置";
            // 
            // numUpDown_height
            // 
            this.numUpDown_height.Amplification = 1;
            this.numUpDown_height.IsTempParameter = false;
            this.numUpDown_height.Location = new System.Drawing.Point(32, 75);
            this.numUpDown_height.Maximum = new decimal(new int[] {
            1600,
            0,
            0,
            0});
            this.numUpDown_height.Name = "numUpDown_height";
            this.numUpDown_height.Size = new System.Drawing.Size(114, 21);
            this.numUpDown_height.Symbol = " Pix";
            this.numUpDown_height.TabIndex = 3;
            this.numUpDown_height.Value = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numUpDown_height.ValueType = TemperatureStandard.Null;
            this.numUpDown_height.ValueChanged += new System.EventHandler(this.numUpDown_height_ValueChanged);
            this.numUpDown_height.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numUpDown_width_KeyUp);
            this.numUpDown_height.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpDown_width_KeyPress);
            // 
            // com_Label_L0815
            // 
            this.com_Label_L0815.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_L0815.Location = new System.Drawing.Point(3, 5);
            this.com_Label_L0815.Name = "com_Label_L0815";
            this.com_Label_L0815.Size = new System.Drawing.Size(169, 16);
            this.com_Label_L0815.TabIndex = 0;
            this.com_Label_L0815.Text = "分辨率";
            // 
            // numUpDown_width
            // 
            this.numUpDown_width.Amplification = 1;
            this.numUpDown_width.IsTempParameter = false;
            this.numUpDown_width.Location = new System.Drawing.Point(32, 36);
            this.numUpDown_width.Maximum = new decimal(new int[] {
            1600,
            0,
            0,
            0});
            this.numUpDown_width.Name = "numUpDown_width";
            this.numUpDown_width.Size = new System.Drawing.Size(114, 21);
            this.numUpDown_width.Symbol = " Pix";
            this.numUpDown_width.TabIndex = 2;
            this.numUpDown_width.Value = new decimal(new int[] {
            320,
            0,
            0,
            0});
            this.numUpDown_width.ValueType = TemperatureStandard.Null;
            this.numUpDown_width.ValueChanged += new System.EventHandler(this.numUpDown_width_ValueChanged);
            this.numUpDown_width.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numUpDown_width_KeyUp);
            this.numUpDown_width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpDown_width_KeyPress);
            // 
            // UserC_SpliceSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.toolStrip_moveButton);
            this.Controls.Add(this.btn_ok_L0405);
            this.Controls.Add(this.listView_chart);
            this.Controls.Add(this.comLabel_L0525);
            this.Controls.Add(this.label_width_L0523);
            this.Controls.Add(this.button_cancel_L0406);
            this.Controls.Add(this.numUpDown_height);
            this.Controls.Add(this.com_Label_L0815);
            this.Controls.Add(this.numUpDown_width);
            this.Controls.Add(this.label_height_L0524);
            this.Name = "UserC_SpliceSet";
            this.Size = new System.Drawing.Size(181, 443);
            this.contextMenuStrip_rightChick.ResumeLayout(false);
            this.toolStrip_moveButton.ResumeLayout(false);
            this.toolStrip_moveButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_width)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MileRex.Component.Com_LabelWithDivider com_Label_L0815;
        private System.Windows.Forms.Label label_width_L0523;
        private System.Windows.Forms.Label label_height_L0524;
        private MileRex.Component.Com_LabelWithDivider comLabel_L0525;
        private System.Windows.Forms.ListView listView_chart;
        private System.Windows.Forms.ColumnHeader columnHeader_ID;
        private System.Windows.Forms.ColumnHeader columnHeader_Name;
        private System.Windows.Forms.Button btn_ok_L0405;
        private System.Windows.Forms.Button button_cancel_L0406;
        private System.Windows.Forms.ToolStrip toolStrip_moveButton;
        private System.Windows.Forms.ToolStripButton toolStripButton_top_L0921;
        private System.Windows.Forms.ToolStripButton toolStripButton_down_L0924;
        private System.Windows.Forms.ToolStripButton toolStripButton_buttom_L0922;
        private System.Windows.Forms.ToolStripButton toolStripButton_up_L0923;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_rightChick;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_top_L0921;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_up_L0923;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_down__L0924;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_buttom_L0922;
        public MileRex.Component.Com_UpDown numUpDown_width;
        public MileRex.Component.Com_UpDown numUpDown_height;
    }
}
