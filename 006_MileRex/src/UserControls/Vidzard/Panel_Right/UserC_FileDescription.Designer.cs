namespace MileRex.UserControls.Vidzard.Panel_Right
{
    partial class UserC_FileDescription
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
            this.listView_info = new System.Windows.Forms.ListView();
            this.columnHeader_name = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_value = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listView_info
            // 
            this.listView_info.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_name,
            this.columnHeader_value});
            this.listView_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_info.FullRowSelect = true;
            this.listView_info.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_info.Location = new System.Drawing.Point(0, 0);
            this.listView_info.Name = "listView_info";
            this.listView_info.Size = new System.Drawing.Size(308, 531);
            this.listView_info.TabIndex = 0;
            this.listView_info.UseCompatibleStateImageBehavior = false;
            this.listView_info.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_name
            // 
            this.columnHeader_name.Width = 90;
            // 
            // columnHeader_value
            // 
            this.columnHeader_value.Width = 210;
            // 
            // UserC_FileDescription
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.listView_info);
            this.Name = "UserC_FileDescription";
            this.Size = new System.Drawing.Size(308, 531);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listView_info;
        private System.Windows.Forms.ColumnHeader columnHeader_name;
        private System.Windows.Forms.ColumnHeader columnHeader_value;
    }
}
