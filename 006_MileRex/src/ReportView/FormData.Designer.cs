namespace MileRex.ReportView
{
    partial class FormData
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormData));
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.button_apply = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_ok = new System.Windows.Forms.Button();
            this.panel_contain = new System.Windows.Forms.Panel();
            this.panel_contain_right = new System.Windows.Forms.Panel();
            this.groupBox_data = new System.Windows.Forms.GroupBox();
            this.listView_data = new System.Windows.Forms.ListView();
            this.data = (System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader());
            this.panel_contain_left = new System.Windows.Forms.Panel();
            this.groupBox_irSources = new System.Windows.Forms.GroupBox();
            this.treeView_irSours = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel_bottom.SuspendLayout();
            this.panel_contain.SuspendLayout();
            this.panel_contain_right.SuspendLayout();
            this.groupBox_data.SuspendLayout();
            this.panel_contain_left.SuspendLayout();
            this.groupBox_irSources.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.button_apply);
            this.panel_bottom.Controls.Add(this.button_cancel);
            this.panel_bottom.Controls.Add(this.button_ok);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 295);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(429, 41);
            this.panel_bottom.TabIndex = 0;
            // 
            // button_apply
            // 
            this.button_apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_apply.Location = new System.Drawing.Point(342, 9);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new System.Drawing.Size(75, 23);
            this.button_apply.TabIndex = 2;
            this.button_apply.Text = "Apply";
            this.button_apply.UseVisualStyleBackColor = true;
            this.button_apply.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.Location = new System.Drawing.Point(240, 9);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 1;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_ok
            // 
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok.Location = new System.Drawing.Point(141, 10);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 0;
            this.button_ok.Text = "ok";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // panel_contain
            // 
            this.panel_contain.Controls.Add(this.panel_contain_right);
            this.panel_contain.Controls.Add(this.panel_contain_left);
            this.panel_contain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_contain.Location = new System.Drawing.Point(0, 0);
            this.panel_contain.Name = "panel_contain";
            this.panel_contain.Size = new System.Drawing.Size(429, 295);
            this.panel_contain.TabIndex = 1;
            // 
            // panel_contain_right
            // 
            this.panel_contain_right.Controls.Add(this.groupBox_data);
            this.panel_contain_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_contain_right.Location = new System.Drawing.Point(210, 0);
            this.panel_contain_right.Name = "panel_contain_right";
            this.panel_contain_right.Size = new System.Drawing.Size(219, 295);
            this.panel_contain_right.TabIndex = 2;
            // 
            // groupBox_data
            // 
            this.groupBox_data.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_data.Controls.Add(this.listView_data);
            this.groupBox_data.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupBox_data.Location = new System.Drawing.Point(21, 20);
            this.groupBox_data.Name = "groupBox_data";
            this.groupBox_data.Size = new System.Drawing.Size(176, 253);
            this.groupBox_data.TabIndex = 0;
            this.groupBox_data.TabStop = false;
            this.groupBox_data.Text = "data";
            // 
            // listView_data
            // 
            this.listView_data.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_data.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.data});
            this.listView_data.FullRowSelect = true;
            this.listView_data.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_data.HideSelection = false;
            this.listView_data.Location = new System.Drawing.Point(18, 22);
            this.listView_data.MultiSelect = false;
            this.listView_data.Name = "listView_data";
            this.listView_data.Size = new System.Drawing.Size(140, 212);
            this.listView_data.TabIndex = 0;
            this.listView_data.UseCompatibleStateImageBehavior = false;
            this.listView_data.View = System.Windows.Forms.View.Details;
            // 
            // data
            // 
            this.data.Width = 110;
            // 
            // panel_contain_left
            // 
            this.panel_contain_left.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_contain_left.Controls.Add(this.groupBox_irSources);
            this.panel_contain_left.Location = new System.Drawing.Point(0, 0);
            this.panel_contain_left.Name = "panel_contain_left";
            this.panel_contain_left.Size = new System.Drawing.Size(210, 293);
            this.panel_contain_left.TabIndex = 1;
            // 
            // groupBox_irSources
            // 
            this.groupBox_irSources.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_irSources.Controls.Add(this.treeView_irSours);
            this.groupBox_irSources.Location = new System.Drawing.Point(21, 20);
            this.groupBox_irSources.Name = "groupBox_irSources";
            this.groupBox_irSources.Size = new System.Drawing.Size(170, 251);
            this.groupBox_irSources.TabIndex = 0;
            this.groupBox_irSources.TabStop = false;
            this.groupBox_irSources.Text = "IR Sources";
            // 
            // treeView_irSours
            // 
            this.treeView_irSours.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView_irSours.HideSelection = false;
            this.treeView_irSours.Location = new System.Drawing.Point(17, 22);
            this.treeView_irSours.Name = "treeView_irSours";
            this.treeView_irSours.Size = new System.Drawing.Size(132, 210);
            this.treeView_irSours.TabIndex = 0;
            this.treeView_irSours.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_irSours_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "logo.ico");
            this.imageList1.Images.SetKeyName(1, "LOGO-TALLAFEN.ico");
            this.imageList1.Images.SetKeyName(2, "Ray CAM.ico");
            this.imageList1.Images.SetKeyName(3, "UIR_logo.ico");
            // 
            // FormData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(429, 336);
            this.Controls.Add(this.panel_contain);
            this.Controls.Add(this.panel_bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormData";
            this.Text = "FormData";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormData_FormClosed);
            this.panel_bottom.ResumeLayout(false);
            this.panel_contain.ResumeLayout(false);
            this.panel_contain_right.ResumeLayout(false);
            this.groupBox_data.ResumeLayout(false);
            this.panel_contain_left.ResumeLayout(false);
            this.groupBox_irSources.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_contain;
        private System.Windows.Forms.Panel panel_contain_right;
        private System.Windows.Forms.Panel panel_contain_left;
        private System.Windows.Forms.ListView listView_data;
        public System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.TreeView treeView_irSours;
        private System.Windows.Forms.ColumnHeader data;
        public System.Windows.Forms.Button button_apply;
        public System.Windows.Forms.Button button_cancel;
        public System.Windows.Forms.Button button_ok;
        public System.Windows.Forms.GroupBox groupBox_data;
        public System.Windows.Forms.GroupBox groupBox_irSources;
        private System.Windows.Forms.ImageList imageList1;
    }
}
