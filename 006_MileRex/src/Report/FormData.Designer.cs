namespace MileRex.Report
{
    partial class FormData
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormData));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.button_save_L0405 = new System.Windows.Forms.Button();
            this.panel_bottomn = new System.Windows.Forms.Panel();
            this.com_LabelWithDivider_bottomn = new MileRex.Component.Com_LabelWithDivider();
            this.panel_dataType = new System.Windows.Forms.Panel();
            this.checkBox_value_L0881 = new System.Windows.Forms.CheckBox();
            this.checkBox_name_L0872 = new System.Windows.Forms.CheckBox();
            this.com_LabelWithDivider_dataType_L1102 = new MileRex.Component.Com_LabelWithDivider();
            this.panel_bottomn.SuspendLayout();
            this.panel_dataType.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "logo.ico");
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.Location = new System.Drawing.Point(379, 12);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 23);
            this.button_cancel_L0406.TabIndex = 6;
            this.button_cancel_L0406.Text = "取消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            this.button_cancel_L0406.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_save_L0405
            // 
            this.button_save_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_save_L0405.Location = new System.Drawing.Point(298, 12);
            this.button_save_L0405.Name = "button_save_L0405";
            this.button_save_L0405.Size = new System.Drawing.Size(75, 23);
            this.button_save_L0405.TabIndex = 5;
            this.button_save_L0405.Text = "确定";
            this.button_save_L0405.UseVisualStyleBackColor = true;
            this.button_save_L0405.Click += new System.EventHandler(this.button_save_Click);
            // 
            // panel_bottomn
            // 
            this.panel_bottomn.Controls.Add(this.com_LabelWithDivider_bottomn);
            this.panel_bottomn.Controls.Add(this.button_save_L0405);
            this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
            this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottomn.Location = new System.Drawing.Point(0, 321);
            this.panel_bottomn.Name = "panel_bottomn";
            this.panel_bottomn.Size = new System.Drawing.Size(466, 43);
            this.panel_bottomn.TabIndex = 8;
            // 
            // com_LabelWithDivider_bottomn
            // 
            this.com_LabelWithDivider_bottomn.Dock = System.Windows.Forms.DockStyle.Top;
            this.com_LabelWithDivider_bottomn.Location = new System.Drawing.Point(0, 0);
            this.com_LabelWithDivider_bottomn.Name = "com_LabelWithDivider_bottomn";
            this.com_LabelWithDivider_bottomn.Size = new System.Drawing.Size(466, 5);
            this.com_LabelWithDivider_bottomn.TabIndex = 7;
            // 
            // panel_dataType
            // 
            this.panel_dataType.Controls.Add(this.checkBox_value_L0881);
            this.panel_dataType.Controls.Add(this.checkBox_name_L0872);
            this.panel_dataType.Controls.Add(this.com_LabelWithDivider_dataType_L1102);
            this.panel_dataType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_dataType.Location = new System.Drawing.Point(0, 276);
            this.panel_dataType.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panel_dataType.Name = "panel_dataType";
            this.panel_dataType.Size = new System.Drawing.Size(466, 45);
            this.panel_dataType.TabIndex = 9;
            // 
            // checkBox_value_L0881
            // 
            this.checkBox_value_L0881.AutoSize = true;
            this.checkBox_value_L0881.Checked = true;
            this.checkBox_value_L0881.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_value_L0881.Location = new System.Drawing.Point(260, 23);
            this.checkBox_value_L0881.Name = "checkBox_value_L0881";
            this.checkBox_value_L0881.Size = new System.Drawing.Size(36, 16);
            this.checkBox_value_L0881.TabIndex = 2;
            this.checkBox_value_L0881.Text = "值";
            this.checkBox_value_L0881.UseVisualStyleBackColor = true;
            // 
            // checkBox_name_L0872
            // 
            this.checkBox_name_L0872.AutoSize = true;
            this.checkBox_name_L0872.Checked = true;
            this.checkBox_name_L0872.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_name_L0872.Location = new System.Drawing.Point(102, 23);
            this.checkBox_name_L0872.Name = "checkBox_name_L0872";
            this.checkBox_name_L0872.Size = new System.Drawing.Size(48, 16);
            this.checkBox_name_L0872.TabIndex = 1;
            this.checkBox_name_L0872.Text = "名称";
            this.checkBox_name_L0872.UseVisualStyleBackColor = true;
            // 
            // com_LabelWithDivider_dataType_L1102
            // 
            this.com_LabelWithDivider_dataType_L1102.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.com_LabelWithDivider_dataType_L1102.Location = new System.Drawing.Point(17, 2);
            this.com_LabelWithDivider_dataType_L1102.Name = "com_LabelWithDivider_dataType_L1102";
            this.com_LabelWithDivider_dataType_L1102.Size = new System.Drawing.Size(426, 19);
            this.com_LabelWithDivider_dataType_L1102.TabIndex = 0;
            this.com_LabelWithDivider_dataType_L1102.Text = "显示数据类型";
            // 
            // FormData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(466, 364);
            this.Controls.Add(this.panel_dataType);
            this.Controls.Add(this.panel_bottomn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormData_FormClosed);
            this.panel_bottomn.ResumeLayout(false);
            this.panel_dataType.ResumeLayout(false);
            this.panel_dataType.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.Button button_cancel_L0406;
        public System.Windows.Forms.Button button_save_L0405;
        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider_bottomn;
        private System.Windows.Forms.Panel panel_bottomn;
        private System.Windows.Forms.Panel panel_dataType;
        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider_dataType_L1102;
        private System.Windows.Forms.CheckBox checkBox_value_L0881;
        private System.Windows.Forms.CheckBox checkBox_name_L0872;
    }
}
