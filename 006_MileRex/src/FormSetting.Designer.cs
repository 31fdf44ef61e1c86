namespace MileRex
{
    partial class FormSetting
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

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting));
            this.tableLayPan = new System.Windows.Forms.TableLayoutPanel();
            this.panel_buttons = new System.Windows.Forms.Panel();
            this.toolStrip_button = new System.Windows.Forms.ToolStrip();
            this.tspBtn_FilePath_L0657 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_Shortcuts_L0658 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_graph_L0619 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_Image_L0618 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_Temp_L0908 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_Isotherm_L0640 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_report_L0102 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_System_L0664 = new System.Windows.Forms.ToolStripButton();
            this.panel_bottomn = new System.Windows.Forms.Panel();
            this.button_apply_L0630 = new System.Windows.Forms.Button();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.button_ok_L0405 = new System.Windows.Forms.Button();
            this.com_LabelWithDivider_line = new MileRex.Component.Com_LabelWithDivider();
            this.tableLayPan.SuspendLayout();
            this.panel_buttons.SuspendLayout();
            this.toolStrip_button.SuspendLayout();
            this.panel_bottomn.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayPan
            // 
            this.tableLayPan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayPan.ColumnCount = 2;
            this.tableLayPan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 177F));
            this.tableLayPan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayPan.Controls.Add(this.panel_buttons, 0, 0);
            this.tableLayPan.Location = new System.Drawing.Point(0, 0);
            this.tableLayPan.Name = "tableLayPan";
            this.tableLayPan.RowCount = 1;
            this.tableLayPan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87.46736F));
            this.tableLayPan.Size = new System.Drawing.Size(664, 551);
            this.tableLayPan.TabIndex = 3;
            // 
            // panel_buttons
            // 
            this.panel_buttons.BackColor = System.Drawing.SystemColors.Window;
            this.panel_buttons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_buttons.Controls.Add(this.toolStrip_button);
            this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_buttons.Location = new System.Drawing.Point(3, 3);
            this.panel_buttons.Name = "panel_buttons";
            this.panel_buttons.Size = new System.Drawing.Size(171, 545);
            this.panel_buttons.TabIndex = 0;
            // 
            // toolStrip_button
            // 
            this.toolStrip_button.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip_button.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_button.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_button.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspBtn_FilePath_L0657,
            this.tspBtn_Shortcuts_L0658,
            this.toolStripButton_graph_L0619,
            this.tspBtn_Image_L0618,
            this.tspBtn_Temp_L0908,
            this.tspBtn_Isotherm_L0640,
            this.tspBtn_report_L0102,
            this.tspBtn_System_L0664});
            this.toolStrip_button.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip_button.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_button.Name = "toolStrip_button";
            this.toolStrip_button.Size = new System.Drawing.Size(167, 541);
            this.toolStrip_button.TabIndex = 0;
            this.toolStrip_button.Text = "tls_System";
            // 
            // tspBtn_FilePath_L0657
            // 
            this.tspBtn_FilePath_L0657.BackColor = System.Drawing.Color.Transparent;
            this.tspBtn_FilePath_L0657.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tspBtn_FilePath_L0657.Image = global::MileRex.Properties.Resources.newFile;
            this.tspBtn_FilePath_L0657.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_FilePath_L0657.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_FilePath_L0657.Name = "tspBtn_FilePath_L0657";
            this.tspBtn_FilePath_L0657.Size = new System.Drawing.Size(165, 36);
            this.tspBtn_FilePath_L0657.Text = "文件";
            this.tspBtn_FilePath_L0657.Click += new System.EventHandler(this.tspBtn_FilePath_Click);
            // 
            // tspBtn_Shortcuts_L0658
            // 
            this.tspBtn_Shortcuts_L0658.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tspBtn_Shortcuts_L0658.Image = ((System.Drawing.Image)(resources.GetObject("tspBtn_Shortcuts_L0658.Image")));
            this.tspBtn_Shortcuts_L0658.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_Shortcuts_L0658.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_Shortcuts_L0658.Name = "tspBtn_Shortcuts_L0658";
            this.tspBtn_Shortcuts_L0658.Size = new System.Drawing.Size(165, 36);
            this.tspBtn_Shortcuts_L0658.Text = "等温";
            this.tspBtn_Shortcuts_L0658.Visible = false;
            this.tspBtn_Shortcuts_L0658.Click += new System.EventHandler(this.tspBtn_Shortcuts_Click);
            // 
            // toolStripButton_graph_L0619
            // 
            this.toolStripButton_graph_L0619.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.toolStripButton_graph_L0619.Image = global::MileRex.Properties.Resources.tools;
            this.toolStripButton_graph_L0619.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton_graph_L0619.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_graph_L0619.Name = "toolStripButton_graph_L0619";
            this.toolStripButton_graph_L0619.Size = new System.Drawing.Size(165, 36);
            this.toolStripButton_graph_L0619.Text = "图形";
            this.toolStripButton_graph_L0619.Click += new System.EventHandler(this.toolStripButton_graph_Click);
            // 
            // tspBtn_Image_L0618
            // 
            this.tspBtn_Image_L0618.Image = global::MileRex.Properties.Resources.ImageAdjust;
            this.tspBtn_Image_L0618.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_Image_L0618.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_Image_L0618.Name = "tspBtn_Image_L0618";
            this.tspBtn_Image_L0618.Size = new System.Drawing.Size(165, 36);
            this.tspBtn_Image_L0618.Text = "图像";
            this.tspBtn_Image_L0618.Click += new System.EventHandler(this.tspBtn_Image_Click);
            // 
            // tspBtn_Temp_L0908
            // 
            this.tspBtn_Temp_L0908.Image = global::MileRex.Properties.Resources.tempSet;
            this.tspBtn_Temp_L0908.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_Temp_L0908.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_Temp_L0908.Name = "tspBtn_Temp_L0908";
            this.tspBtn_Temp_L0908.Size = new System.Drawing.Size(165, 36);
            this.tspBtn_Temp_L0908.Text = "参数";
            this.tspBtn_Temp_L0908.Click += new System.EventHandler(this.tspBtn_Temp_Click);
            // 
            // tspBtn_Isotherm_L0640
            // 
            this.tspBtn_Isotherm_L0640.Image = global::MileRex.Properties.Resources.Isothermal;
            this.tspBtn_Isotherm_L0640.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_Isotherm_L0640.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_Isotherm_L0640.Name = "tspBtn_Isotherm_L0640";
            this.tspBtn_Isotherm_L0640.Size = new System.Drawing.Size(165, 36);
            this.tspBtn_Isotherm_L0640.Text = "等温";
            this.tspBtn_Isotherm_L0640.Click += new System.EventHandler(this.tspBtn_Isotherm_Click);
            // 
            // tspBtn_report_L0102
            // 
            this.tspBtn_report_L0102.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tspBtn_report_L0102.Image = global::MileRex.Properties.Resources.report;
            this.tspBtn_report_L0102.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_report_L0102.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_report_L0102.Name = "tspBtn_report_L0102";
            this.tspBtn_report_L0102.Size = new System.Drawing.Size(165, 36);
            this.tspBtn_report_L0102.Text = "报告";
            this.tspBtn_report_L0102.Click += new System.EventHandler(this.tspBtn_report_Click);
            // 
            // tspBtn_System_L0664
            // 
            this.tspBtn_System_L0664.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tspBtn_System_L0664.Image = global::MileRex.Properties.Resources.Setting;
            this.tspBtn_System_L0664.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_System_L0664.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_System_L0664.Name = "tspBtn_System_L0664";
            this.tspBtn_System_L0664.Size = new System.Drawing.Size(165, 36);
            this.tspBtn_System_L0664.Text = "系统";
            this.tspBtn_System_L0664.Click += new System.EventHandler(this.tspBtn_System_Click);
            // 
            // panel_bottomn
            // 
            this.panel_bottomn.Controls.Add(this.button_apply_L0630);
            this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
            this.panel_bottomn.Controls.Add(this.button_ok_L0405);
            this.panel_bottomn.Controls.Add(this.com_LabelWithDivider_line);
            this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottomn.Location = new System.Drawing.Point(0, 552);
            this.panel_bottomn.Name = "panel_bottomn";
            this.panel_bottomn.Size = new System.Drawing.Size(663, 35);
            this.panel_bottomn.TabIndex = 4;
            // 
            // button_apply_L0630
            // 
            this.button_apply_L0630.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_apply_L0630.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_apply_L0630.Location = new System.Drawing.Point(579, 5);
            this.button_apply_L0630.Name = "button_apply_L0630";
            this.button_apply_L0630.Size = new System.Drawing.Size(75, 25);
            this.button_apply_L0630.TabIndex = 3;
            this.button_apply_L0630.Text = "应 用";
            this.button_apply_L0630.UseVisualStyleBackColor = true;
            this.button_apply_L0630.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_L0406.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_cancel_L0406.Location = new System.Drawing.Point(498, 5);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 25);
            this.button_cancel_L0406.TabIndex = 1;
            this.button_cancel_L0406.Text = "取 消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            this.button_cancel_L0406.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_ok_L0405
            // 
            this.button_ok_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok_L0405.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ok_L0405.Location = new System.Drawing.Point(417, 5);
            this.button_ok_L0405.Name = "button_ok_L0405";
            this.button_ok_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_ok_L0405.TabIndex = 0;
            this.button_ok_L0405.Text = "确 定";
            this.button_ok_L0405.UseVisualStyleBackColor = true;
            this.button_ok_L0405.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // com_LabelWithDivider_line
            // 
            this.com_LabelWithDivider_line.Dock = System.Windows.Forms.DockStyle.Top;
            this.com_LabelWithDivider_line.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.com_LabelWithDivider_line.Location = new System.Drawing.Point(0, 0);
            this.com_LabelWithDivider_line.Name = "com_LabelWithDivider_line";
            this.com_LabelWithDivider_line.Size = new System.Drawing.Size(663, 10);
            this.com_LabelWithDivider_line.TabIndex = 2;
            // 
            // FormSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(663, 587);
            this.Controls.Add(this.panel_bottomn);
            this.Controls.Add(this.tableLayPan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统设置";
            this.tableLayPan.ResumeLayout(false);
            this.panel_buttons.ResumeLayout(false);
            this.panel_buttons.PerformLayout();
            this.toolStrip_button.ResumeLayout(false);
            this.toolStrip_button.PerformLayout();
            this.panel_bottomn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayPan;
        private System.Windows.Forms.Panel panel_buttons;
        private System.Windows.Forms.ToolStrip toolStrip_button;
        private System.Windows.Forms.ToolStripButton tspBtn_FilePath_L0657;
        private System.Windows.Forms.ToolStripButton tspBtn_Shortcuts_L0658;
        private System.Windows.Forms.ToolStripButton tspBtn_System_L0664;
        private System.Windows.Forms.ToolStripButton tspBtn_report_L0102;
        private System.Windows.Forms.ToolStripButton tspBtn_Image_L0618;
        private System.Windows.Forms.ToolStripButton tspBtn_Temp_L0908;
        private System.Windows.Forms.ToolStripButton toolStripButton_graph_L0619;
        private System.Windows.Forms.Panel panel_bottomn;
        private System.Windows.Forms.Button button_apply_L0630;
        private System.Windows.Forms.Button button_cancel_L0406;
        private System.Windows.Forms.Button button_ok_L0405;
        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider_line;
        public System.Windows.Forms.ToolStripButton tspBtn_Isotherm_L0640;
    }
}
