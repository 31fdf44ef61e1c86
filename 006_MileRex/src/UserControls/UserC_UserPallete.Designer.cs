using MileRex.Component;

namespace MileRex.UserControls
{
    partial class UserC_UserPallete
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
            this.panel_userDefine = new System.Windows.Forms.Panel();
            this.panel_bar1 = new System.Windows.Forms.Panel();
            this.panel_bar2 = new System.Windows.Forms.Panel();
            this.button_openPalette_L0616 = new System.Windows.Forms.Button();
            this.panel_bottomn = new System.Windows.Forms.Panel();
            this.button_apply_L0630 = new System.Windows.Forms.Button();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.button_ok_L0405 = new System.Windows.Forms.Button();
            this.com_LabelWithDivider2 = new MileRex.Component.Com_LabelWithDivider();
            this.label_paletteName_L0872 = new System.Windows.Forms.Label();
            this.textBox_name = new MileRex.Component.Com_TextBox();
            this.button_delette_L0143 = new System.Windows.Forms.Button();
            this.doubleBufferListView_allPalette = new MileRex.Component.DoubleBufferListView();
            this.columnHeader_name = new System.Windows.Forms.ColumnHeader();
            this.ListView_paletteData_L0615 = new MileRex.Component.DoubleBufferListView();
            this.columnHeader_num = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_R = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_G = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_B = new System.Windows.Forms.ColumnHeader();
            this.panel_bottomn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_userDefine
            // 
            this.panel_userDefine.Location = new System.Drawing.Point(387, 58);
            this.panel_userDefine.Name = "panel_userDefine";
            this.panel_userDefine.Size = new System.Drawing.Size(30, 255);
            this.panel_userDefine.TabIndex = 0;
            // 
            // panel_bar1
            // 
            this.panel_bar1.BackColor = System.Drawing.Color.Red;
            this.panel_bar1.Location = new System.Drawing.Point(423, 183);
            this.panel_bar1.Name = "panel_bar1";
            this.panel_bar1.Size = new System.Drawing.Size(29, 14);
            this.panel_bar1.TabIndex = 1;
            this.panel_bar1.Visible = false;
            // 
            // panel_bar2
            // 
            this.panel_bar2.BackColor = System.Drawing.Color.Cyan;
            this.panel_bar2.Location = new System.Drawing.Point(423, 203);
            this.panel_bar2.Name = "panel_bar2";
            this.panel_bar2.Size = new System.Drawing.Size(29, 14);
            this.panel_bar2.TabIndex = 2;
            this.panel_bar2.Visible = false;
            // 
            // button_openPalette_L0616
            // 
            this.button_openPalette_L0616.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_openPalette_L0616.Location = new System.Drawing.Point(408, 151);
            this.button_openPalette_L0616.Name = "button_openPalette_L0616";
            this.button_openPalette_L0616.Size = new System.Drawing.Size(75, 26);
            this.button_openPalette_L0616.TabIndex = 3;
            this.button_openPalette_L0616.Text = "导入调色板";
            this.button_openPalette_L0616.UseVisualStyleBackColor = true;
            this.button_openPalette_L0616.Visible = false;
            this.button_openPalette_L0616.Click += new System.EventHandler(this.button_savePalette_Click);
            // 
            // panel_bottomn
            // 
            this.panel_bottomn.Controls.Add(this.button_apply_L0630);
            this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
            this.panel_bottomn.Controls.Add(this.button_ok_L0405);
            this.panel_bottomn.Controls.Add(this.com_LabelWithDivider2);
            this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottomn.Location = new System.Drawing.Point(0, 358);
            this.panel_bottomn.Name = "panel_bottomn";
            this.panel_bottomn.Size = new System.Drawing.Size(435, 35);
            this.panel_bottomn.TabIndex = 9;
            // 
            // button_apply_L0630
            // 
            this.button_apply_L0630.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_apply_L0630.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_apply_L0630.Location = new System.Drawing.Point(337, 5);
            this.button_apply_L0630.Name = "button_apply_L0630";
            this.button_apply_L0630.Size = new System.Drawing.Size(75, 25);
            this.button_apply_L0630.TabIndex = 3;
            this.button_apply_L0630.Text = "应用";
            this.button_apply_L0630.UseVisualStyleBackColor = true;
            this.button_apply_L0630.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_L0406.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_cancel_L0406.Location = new System.Drawing.Point(256, 5);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 25);
            this.button_cancel_L0406.TabIndex = 1;
            this.button_cancel_L0406.Text = "取消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            this.button_cancel_L0406.Click += new System.EventHandler(this.button_cancel_L0406_Click);
            // 
            // button_ok_L0405
            // 
            this.button_ok_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok_L0405.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ok_L0405.Location = new System.Drawing.Point(175, 5);
            this.button_ok_L0405.Name = "button_ok_L0405";
            this.button_ok_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_ok_L0405.TabIndex = 0;
            this.button_ok_L0405.Text = "确定";
            this.button_ok_L0405.UseVisualStyleBackColor = true;
            this.button_ok_L0405.Click += new System.EventHandler(this.button_ok_L0405_Click);
            // 
            // com_LabelWithDivider2
            // 
            this.com_LabelWithDivider2.Dock = System.Windows.Forms.DockStyle.Top;
            this.com_LabelWithDivider2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.com_LabelWithDivider2.Location = new System.Drawing.Point(0, 0);
            this.com_LabelWithDivider2.Name = "com_LabelWithDivider2";
            this.com_LabelWithDivider2.Size = new System.Drawing.Size(435, 3);
            this.com_LabelWithDivider2.TabIndex = 2;
            // 
            // label_paletteName_L0872
            // 
            this.label_paletteName_L0872.AutoSize = true;
            this.label_paletteName_L0872.Location = new System.Drawing.Point(140, 15);
            this.label_paletteName_L0872.Name = "label_paletteName_L0872";
            this.label_paletteName_L0872.Size = new System.Drawing.Size(65, 12);
            this.label_paletteName_L0872.TabIndex = 10;
            this.label_paletteName_L0872.Text = "调色板名称";
            // 
            // textBox_name
            // 
            this.textBox_name.dataTypeLimit = true;
            this.textBox_name.Activation_max_min = false;
            this.textBox_name.DataType = NumberType.FileName;
            this.textBox_name.ErrTips = null;
            this.textBox_name.Location = new System.Drawing.Point(142, 30);
            this.textBox_name.Max = 100F;
            this.textBox_name.Min = 0F;
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(146, 21);
            this.textBox_name.TabIndex = 11;
            this.textBox_name.TextShowed = false;
            // 
            // button_delette_L0143
            // 
            this.button_delette_L0143.Enabled = false;
            this.button_delette_L0143.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_delette_L0143.Location = new System.Drawing.Point(20, 324);
            this.button_delette_L0143.Name = "button_delette_L0143";
            this.button_delette_L0143.Size = new System.Drawing.Size(101, 25);
            this.button_delette_L0143.TabIndex = 3;
            this.button_delette_L0143.Text = "删除";
            this.button_delette_L0143.UseVisualStyleBackColor = true;
            this.button_delette_L0143.Click += new System.EventHandler(this.button_delette_L0143_Click);
            // 
            // doubleBufferListView_allPalette
            // 
            this.doubleBufferListView_allPalette.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_name});
            this.doubleBufferListView_allPalette.FullRowSelect = true;
            this.doubleBufferListView_allPalette.GridLines = true;
            this.doubleBufferListView_allPalette.Location = new System.Drawing.Point(20, 15);
            this.doubleBufferListView_allPalette.Name = "doubleBufferListView_allPalette";
            this.doubleBufferListView_allPalette.Size = new System.Drawing.Size(101, 299);
            this.doubleBufferListView_allPalette.TabIndex = 12;
            this.doubleBufferListView_allPalette.UseCompatibleStateImageBehavior = false;
            this.doubleBufferListView_allPalette.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_name
            // 
            this.columnHeader_name.Text = "Name";
            this.columnHeader_name.Width = 106;
            // 
            // ListView_paletteData_L0615
            // 
            this.ListView_paletteData_L0615.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_num,
            this.columnHeader_R,
            this.columnHeader_G,
            this.columnHeader_B});
            this.ListView_paletteData_L0615.FullRowSelect = true;
            this.ListView_paletteData_L0615.GridLines = true;
            this.ListView_paletteData_L0615.Location = new System.Drawing.Point(142, 58);
            this.ListView_paletteData_L0615.Name = "ListView_paletteData_L0615";
            this.ListView_paletteData_L0615.Size = new System.Drawing.Size(235, 256);
            this.ListView_paletteData_L0615.TabIndex = 4;
            this.ListView_paletteData_L0615.UseCompatibleStateImageBehavior = false;
            this.ListView_paletteData_L0615.View = System.Windows.Forms.View.Details;
            this.ListView_paletteData_L0615.MouseClick += new System.Windows.Forms.MouseEventHandler(this.doubleBufferListView1_MouseClick);
            this.ListView_paletteData_L0615.MouseMove += new System.Windows.Forms.MouseEventHandler(this.doubleBufferListView1_MouseMove);
            // 
            // columnHeader_num
            // 
            this.columnHeader_num.Text = "ID";
            this.columnHeader_num.Width = 47;
            // 
            // columnHeader_R
            // 
            this.columnHeader_R.Text = "R";
            this.columnHeader_R.Width = 52;
            // 
            // columnHeader_G
            // 
            this.columnHeader_G.Text = "G";
            this.columnHeader_G.Width = 48;
            // 
            // columnHeader_B
            // 
            this.columnHeader_B.Text = "B";
            this.columnHeader_B.Width = 55;
            // 
            // UserC_UserPallete
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ListView_paletteData_L0615);
            this.Controls.Add(this.button_delette_L0143);
            this.Controls.Add(this.doubleBufferListView_allPalette);
            this.Controls.Add(this.textBox_name);
            this.Controls.Add(this.label_paletteName_L0872);
            this.Controls.Add(this.panel_bottomn);
            this.Controls.Add(this.button_openPalette_L0616);
            this.Controls.Add(this.panel_bar2);
            this.Controls.Add(this.panel_bar1);
            this.Controls.Add(this.panel_userDefine);
            this.Name = "UserC_UserPallete";
            this.Size = new System.Drawing.Size(435, 393);
            this.panel_bottomn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel_userDefine;
        private System.Windows.Forms.Panel panel_bar1;
        private System.Windows.Forms.Panel panel_bar2;
        private MileRex.Component.DoubleBufferListView ListView_paletteData_L0615;
        private System.Windows.Forms.ColumnHeader columnHeader_num;
        private System.Windows.Forms.ColumnHeader columnHeader_R;
        private System.Windows.Forms.ColumnHeader columnHeader_G;
        private System.Windows.Forms.ColumnHeader columnHeader_B;
        private System.Windows.Forms.Button button_openPalette_L0616;
        private System.Windows.Forms.Panel panel_bottomn;
        private System.Windows.Forms.Button button_cancel_L0406;
        private System.Windows.Forms.Button button_ok_L0405;
        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider2;
        private System.Windows.Forms.Label label_paletteName_L0872;
        private MileRex.Component.Com_TextBox textBox_name;
        private MileRex.Component.DoubleBufferListView doubleBufferListView_allPalette;
        private System.Windows.Forms.ColumnHeader columnHeader_name;
        private System.Windows.Forms.Button button_delette_L0143;
        private System.Windows.Forms.Button button_apply_L0630;
    }
}
