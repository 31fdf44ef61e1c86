namespace MileRex.UserControls.IrImageEdit
{
    partial class UserC_Isothermal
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "1",
            "0",
            "0",
            "0"}, -1);
            this.button_default = new System.Windows.Forms.Button();
            this.com_Label_ISO_L0578 = new MileRex.Component.Com_LabelWithDivider();
            this.com_listViewEditItem = new MileRex.Component.Com_listViewEditItem();
            this.columnHeader_Bar_Index = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Bar_transparent = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Bar_color = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_maxTemp = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_minTemp = new System.Windows.Forms.ColumnHeader();
            this.com_MovePanle_ISO = new MileRex.Component.Com_MovePanle();
            this.SuspendLayout();
            // 
            // button_default
            // 
            this.button_default.AutoSize = true;
            this.button_default.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_default.Location = new System.Drawing.Point(250, 418);
            this.button_default.MinimumSize = new System.Drawing.Size(0, 25);
            this.button_default.Name = "button_default";
            this.button_default.Size = new System.Drawing.Size(75, 25);
            this.button_default.TabIndex = 3;
            this.button_default.Text = "默认(&D)...";
            this.button_default.UseVisualStyleBackColor = true;
            this.button_default.Visible = false;
            this.button_default.Click += new System.EventHandler(this.button_default_Click);
            // 
            // com_Label_ISO_L0578
            // 
            this.com_Label_ISO_L0578.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_ISO_L0578.Location = new System.Drawing.Point(3, 3);
            this.com_Label_ISO_L0578.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.com_Label_ISO_L0578.Name = "com_Label_ISO_L0578";
            this.com_Label_ISO_L0578.Size = new System.Drawing.Size(332, 15);
            this.com_Label_ISO_L0578.TabIndex = 6;
            this.com_Label_ISO_L0578.Text = "等温区";
            // 
            // com_listViewEditItem
            // 
            this.com_listViewEditItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_listViewEditItem.CheckBoxes = true;
            this.com_listViewEditItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Bar_Index,
            this.columnHeader_Bar_transparent,
            this.columnHeader_Bar_color,
            this.columnHeader_maxTemp,
            this.columnHeader_minTemp});
            this.com_listViewEditItem.FullRowSelect = true;
            this.com_listViewEditItem.GridLines = true;
            listViewItem1.StateImageIndex = 0;
            this.com_listViewEditItem.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.com_listViewEditItem.list_EditColumnIndex = null;
            this.com_listViewEditItem.Location = new System.Drawing.Point(129, 32);
            this.com_listViewEditItem.Name = "com_listViewEditItem";
            this.com_listViewEditItem.ShowItemToolTips = true;
            this.com_listViewEditItem.Size = new System.Drawing.Size(200, 360);
            this.com_listViewEditItem.Subitem = null;
            this.com_listViewEditItem.TabIndex = 4;
            this.com_listViewEditItem.UseCompatibleStateImageBehavior = false;
            this.com_listViewEditItem.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_Bar_Index
            // 
            this.columnHeader_Bar_Index.Text = "序号";
            this.columnHeader_Bar_Index.Width = 45;
            // 
            // columnHeader_Bar_transparent
            // 
            this.columnHeader_Bar_transparent.Text = "透明";
            this.columnHeader_Bar_transparent.Width = 45;
            // 
            // columnHeader_Bar_color
            // 
            this.columnHeader_Bar_color.Text = "颜色";
            this.columnHeader_Bar_color.Width = 45;
            // 
            // columnHeader_maxTemp
            // 
            this.columnHeader_maxTemp.Text = "最高温度";
            // 
            // columnHeader_minTemp
            // 
            this.columnHeader_minTemp.Text = "最低温度";
            // 
            // com_MovePanle_ISO
            // 
            this.com_MovePanle_ISO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_MovePanle_ISO.ChannelID = -1;
            this.com_MovePanle_ISO.fm = null;
            this.com_MovePanle_ISO.Location = new System.Drawing.Point(3, 24);
            this.com_MovePanle_ISO.MaxTemp = 100D;
            this.com_MovePanle_ISO.MinTemp = 10D;
            this.com_MovePanle_ISO.Name = "com_MovePanle_ISO";
            this.com_MovePanle_ISO.PaletteBackImage = null;
            this.com_MovePanle_ISO.Panel_Bar = null;
            this.com_MovePanle_ISO.Size = new System.Drawing.Size(123, 375);
            this.com_MovePanle_ISO.TabIndex = 5;
            this.com_MovePanle_ISO.UC_IR_subwin = null;
            // 
            // UserC_Isothermal
            // 
            this.Controls.Add(this.com_Label_ISO_L0578);
            this.Controls.Add(this.com_listViewEditItem);
            this.Controls.Add(this.com_MovePanle_ISO);
            this.Controls.Add(this.button_default);
            this.Name = "UserC_Isothermal";
            this.Size = new System.Drawing.Size(335, 410);
            this.Load += new System.EventHandler(this.UserC_Isothermal_Load);
            this.ParentChanged += new System.EventHandler(this.UserC_Isothermal_ParentChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_default;
        private System.Windows.Forms.ColumnHeader columnHeader_Bar_Index;
        private System.Windows.Forms.ColumnHeader columnHeader_Bar_transparent;
        private System.Windows.Forms.ColumnHeader columnHeader_Bar_color;
        public MileRex.Component.Com_MovePanle com_MovePanle_ISO;
        private MileRex.Component.Com_LabelWithDivider com_Label_ISO_L0578;
        public System.Windows.Forms.ColumnHeader columnHeader_maxTemp;
        public System.Windows.Forms.ColumnHeader columnHeader_minTemp;
        public MileRex.Component.Com_listViewEditItem com_listViewEditItem;
    }
}
