namespace MileRex.UserControls
{
    partial class UserC_History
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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("画图形");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("画图形");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("删除图形");
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.listView1_L0583 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(MileRex.FormMain);
            // 
            // listView1_L0583
            // 
            this.listView1_L0583.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView1_L0583.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.listView1_L0583.CheckBoxes = true;
            this.listView1_L0583.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1_L0583.Cursor = System.Windows.Forms.Cursors.Default;
            this.listView1_L0583.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1_L0583.FullRowSelect = true;
            this.listView1_L0583.GridLines = true;
            listViewItem1.Checked = true;
            listViewItem1.StateImageIndex = 1;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.StateImageIndex = 0;
            this.listView1_L0583.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.listView1_L0583.Location = new System.Drawing.Point(0, 0);
            this.listView1_L0583.Name = "listView1_L0583";
            this.listView1_L0583.Size = new System.Drawing.Size(169, 318);
            this.listView1_L0583.TabIndex = 0;
            this.listView1_L0583.UseCompatibleStateImageBehavior = false;
            this.listView1_L0583.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "操作信息";
            this.columnHeader1.Width = 165;
            // 
            // UserC_History
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView1_L0583);
            this.Name = "UserC_History";
            this.Size = new System.Drawing.Size(169, 318);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ListView listView1_L0583;
        private System.Windows.Forms.ColumnHeader columnHeader1;
    }
}
