namespace MileRex
{
    partial class FormTempRange_L0666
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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "A",
            "23",
            "50"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "B",
            "35",
            "60"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("");
            this.textBox_objectName = new System.Windows.Forms.TextBox();
            this.label_object_L0667 = new System.Windows.Forms.Label();
            this.groupBox_tempRange_L0668 = new System.Windows.Forms.GroupBox();
            this.listView_tempRange_L0669 = new System.Windows.Forms.ListView();
            this.columnHeader_select = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_lensID = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_startTemp = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_endTemp = new System.Windows.Forms.ColumnHeader();
            this.button_save = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.groupBox_tempRange_L0668.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_objectName
            // 
            this.textBox_objectName.Location = new System.Drawing.Point(89, 17);
            this.textBox_objectName.Name = "textBox_objectName";
            this.textBox_objectName.ReadOnly = true;
            this.textBox_objectName.Size = new System.Drawing.Size(199, 21);
            this.textBox_objectName.TabIndex = 19;
            // 
            // label_object_L0667
            // 
            this.label_object_L0667.Location = new System.Drawing.Point(2, 22);
            this.label_object_L0667.Name = "label_object_L0667";
            this.label_object_L0667.Size = new System.Drawing.Size(89, 12);
            this.label_object_L0667.TabIndex = 18;
            this.label_object_L0667.Text = "选择对象";
            this.label_object_L0667.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox_tempRange_L0668
            // 
            this.groupBox_tempRange_L0668.Controls.Add(this.listView_tempRange_L0669);
            this.groupBox_tempRange_L0668.Location = new System.Drawing.Point(11, 51);
            this.groupBox_tempRange_L0668.Name = "groupBox_tempRange_L0668";
            this.groupBox_tempRange_L0668.Size = new System.Drawing.Size(297, 190);
            this.groupBox_tempRange_L0668.TabIndex = 20;
            this.groupBox_tempRange_L0668.TabStop = false;
            this.groupBox_tempRange_L0668.Text = "测温范围";
            // 
            // listView_tempRange_L0669
            // 
            this.listView_tempRange_L0669.CheckBoxes = true;
            this.listView_tempRange_L0669.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_select,
            this.columnHeader_lensID,
            this.columnHeader_startTemp,
            this.columnHeader_endTemp});
            this.listView_tempRange_L0669.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_tempRange_L0669.FullRowSelect = true;
            this.listView_tempRange_L0669.GridLines = true;
            this.listView_tempRange_L0669.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.StateImageIndex = 0;
            this.listView_tempRange_L0669.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.listView_tempRange_L0669.Location = new System.Drawing.Point(3, 17);
            this.listView_tempRange_L0669.MultiSelect = false;
            this.listView_tempRange_L0669.Name = "listView_tempRange_L0669";
            this.listView_tempRange_L0669.Size = new System.Drawing.Size(291, 170);
            this.listView_tempRange_L0669.TabIndex = 0;
            this.listView_tempRange_L0669.UseCompatibleStateImageBehavior = false;
            this.listView_tempRange_L0669.View = System.Windows.Forms.View.Details;
            this.listView_tempRange_L0669.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_tempRange_ItemChecked);
            // 
            // columnHeader_select
            // 
            this.columnHeader_select.Text = "选择";
            this.columnHeader_select.Width = 61;
            // 
            // columnHeader_lensID
            // 
            this.columnHeader_lensID.Text = "镜头号";
            this.columnHeader_lensID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_lensID.Width = 64;
            // 
            // columnHeader_startTemp
            // 
            this.columnHeader_startTemp.Text = "起始温度";
            this.columnHeader_startTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_startTemp.Width = 78;
            // 
            // columnHeader_endTemp
            // 
            this.columnHeader_endTemp.Text = "结束温度";
            this.columnHeader_endTemp.Width = 80;
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(138, 257);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 21;
            this.button_save.Text = "确定";
            this.button_save.UseVisualStyleBackColor = true;
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(219, 257);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 22;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // FormTempRange_L0666
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(319, 292);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.groupBox_tempRange_L0668);
            this.Controls.Add(this.textBox_objectName);
            this.Controls.Add(this.label_object_L0667);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormTempRange_L0666";
            this.Text = "FormTempRange";
            this.groupBox_tempRange_L0668.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.TextBox textBox_objectName;
        public System.Windows.Forms.Label label_object_L0667;
        public System.Windows.Forms.GroupBox groupBox_tempRange_L0668;
        public System.Windows.Forms.ListView listView_tempRange_L0669;
        public System.Windows.Forms.ColumnHeader columnHeader_select;
        public System.Windows.Forms.ColumnHeader columnHeader_lensID;
        public System.Windows.Forms.ColumnHeader columnHeader_startTemp;
        public System.Windows.Forms.ColumnHeader columnHeader_endTemp;
        public System.Windows.Forms.Button button_save;
        public System.Windows.Forms.Button button_cancel;
    }
}
