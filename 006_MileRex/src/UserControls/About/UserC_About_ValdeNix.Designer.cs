namespace MileRex.UserControls.About
{
    partial class UserC_About_ValdeNix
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
            this.panel_details = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_layout = new System.Windows.Forms.TableLayoutPanel();
            this.label_right_valdenix = new System.Windows.Forms.Label();
            this.label_saveRight_sat003 = new System.Windows.Forms.Label();
            this.label_title_valdenix = new System.Windows.Forms.Label();
            this.linkLabel_address_valdenix = new System.Windows.Forms.LinkLabel();
            this.label_mail_valdenix = new System.Windows.Forms.Label();
            this.label_telephone_valdenix = new System.Windows.Forms.Label();
            this.label_edition = new System.Windows.Forms.Label();
            this.button_save_L0405 = new System.Windows.Forms.Button();
            this.panel_details.SuspendLayout();
            this.tableLayoutPanel_layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_details
            // 
            this.panel_details.BackColor = System.Drawing.SystemColors.Menu;
            this.panel_details.BackgroundImage = global::MileRex.Properties.Resources.ValdeNixBackground;
            this.panel_details.Controls.Add(this.tableLayoutPanel_layout);
            this.panel_details.Controls.Add(this.button_save_L0405);
            this.panel_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_details.Location = new System.Drawing.Point(0, 0);
            this.panel_details.Name = "panel_details";
            this.panel_details.Size = new System.Drawing.Size(425, 342);
            this.panel_details.TabIndex = 9;
            // 
            // tableLayoutPanel_layout
            // 
            this.tableLayoutPanel_layout.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_layout.ColumnCount = 1;
            this.tableLayoutPanel_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_layout.Controls.Add(this.label_right_valdenix, 0, 1);
            this.tableLayoutPanel_layout.Controls.Add(this.label_saveRight_sat003, 0, 2);
            this.tableLayoutPanel_layout.Controls.Add(this.label_title_valdenix, 0, 0);
            this.tableLayoutPanel_layout.Controls.Add(this.linkLabel_address_valdenix, 0, 6);
            this.tableLayoutPanel_layout.Controls.Add(this.label_mail_valdenix, 0, 5);
            this.tableLayoutPanel_layout.Controls.Add(this.label_telephone_valdenix, 0, 4);
            this.tableLayoutPanel_layout.Controls.Add(this.label_edition, 0, 3);
            this.tableLayoutPanel_layout.Location = new System.Drawing.Point(0, 97);
            this.tableLayoutPanel_layout.Name = "tableLayoutPanel_layout";
            this.tableLayoutPanel_layout.RowCount = 7;
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_layout.Size = new System.Drawing.Size(425, 188);
            this.tableLayoutPanel_layout.TabIndex = 15;
            // 
            // label_right_valdenix
            // 
            this.label_right_valdenix.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_right_valdenix.AutoSize = true;
            this.label_right_valdenix.BackColor = System.Drawing.Color.Transparent;
            this.label_right_valdenix.Location = new System.Drawing.Point(84, 33);
            this.label_right_valdenix.Margin = new System.Windows.Forms.Padding(0);
            this.label_right_valdenix.Name = "label_right_valdenix";
            this.label_right_valdenix.Size = new System.Drawing.Size(257, 12);
            this.label_right_valdenix.TabIndex = 3;
            this.label_right_valdenix.Text = "版权所有 (C)示例仪器有限公司";
            // 
            // label_saveRight_sat003
            // 
            this.label_saveRight_sat003.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_saveRight_sat003.AutoSize = true;
            this.label_saveRight_sat003.BackColor = System.Drawing.Color.Transparent;
            this.label_saveRight_sat003.Location = new System.Drawing.Point(174, 59);
            this.label_saveRight_sat003.Margin = new System.Windows.Forms.Padding(0);
            this.label_saveRight_sat003.Name = "label_saveRight_sat003";
            this.label_saveRight_sat003.Size = new System.Drawing.Size(77, 12);
            this.label_saveRight_sat003.TabIndex = 4;
            this.label_saveRight_sat003.Text = "保留所有权利";
            // 
            // label_title_valdenix
            // 
            this.label_title_valdenix.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_title_valdenix.AutoSize = true;
            this.label_title_valdenix.BackColor = System.Drawing.Color.Transparent;
            this.label_title_valdenix.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_title_valdenix.Location = new System.Drawing.Point(150, 7);
            this.label_title_valdenix.Margin = new System.Windows.Forms.Padding(0);
            this.label_title_valdenix.Name = "label_title_valdenix";
            this.label_title_valdenix.Size = new System.Drawing.Size(125, 12);
            this.label_title_valdenix.TabIndex = 0;
            this.label_title_valdenix.Text = "示例红外报告系统";
            // 
            // linkLabel_address_valdenix
            // 
            this.linkLabel_address_valdenix.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabel_address_valdenix.AutoSize = true;
            this.linkLabel_address_valdenix.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_address_valdenix.Location = new System.Drawing.Point(212, 167);
            this.linkLabel_address_valdenix.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabel_address_valdenix.Name = "linkLabel_address_valdenix";
            this.linkLabel_address_valdenix.Size = new System.Drawing.Size(0, 12);
            this.linkLabel_address_valdenix.TabIndex = 13;
            this.linkLabel_address_valdenix.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_address_LinkClicked);
            // 
            // label_mail_valdenix
            // 
            this.label_mail_valdenix.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_mail_valdenix.AutoSize = true;
            this.label_mail_valdenix.BackColor = System.Drawing.Color.Transparent;
            this.label_mail_valdenix.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label_mail_valdenix.Location = new System.Drawing.Point(212, 138);
            this.label_mail_valdenix.Margin = new System.Windows.Forms.Padding(0);
            this.label_mail_valdenix.Name = "label_mail_valdenix";
            this.label_mail_valdenix.Size = new System.Drawing.Size(0, 12);
            this.label_mail_valdenix.TabIndex = 10;
            this.label_mail_valdenix.Click += new System.EventHandler(this.label_mail_sat006_Click);
            // 
            // label_telephone_valdenix
            // 
            this.label_telephone_valdenix.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_telephone_valdenix.AutoSize = true;
            this.label_telephone_valdenix.BackColor = System.Drawing.Color.Transparent;
            this.label_telephone_valdenix.Location = new System.Drawing.Point(153, 111);
            this.label_telephone_valdenix.Margin = new System.Windows.Forms.Padding(0);
            this.label_telephone_valdenix.Name = "label_telephone_valdenix";
            this.label_telephone_valdenix.Size = new System.Drawing.Size(119, 12);
            this.label_telephone_valdenix.TabIndex = 5;
            this.label_telephone_valdenix.Text = "电话:  0000-0000000";
            // 
            // label_edition
            // 
            this.label_edition.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_edition.AutoSize = true;
            this.label_edition.BackColor = System.Drawing.Color.Transparent;
            this.label_edition.Location = new System.Drawing.Point(201, 85);
            this.label_edition.Margin = new System.Windows.Forms.Padding(0);
            this.label_edition.Name = "label_edition";
            this.label_edition.Size = new System.Drawing.Size(23, 12);
            this.label_edition.TabIndex = 1;
            this.label_edition.Text = "ALL";
            // 
            // button_save_L0405
            // 
            this.button_save_L0405.Location = new System.Drawing.Point(307, 307);
            this.button_save_L0405.Name = "button_save_L0405";
            this.button_save_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_save_L0405.TabIndex = 8;
            this.button_save_L0405.Text = "确定";
            this.button_save_L0405.UseVisualStyleBackColor = true;
            this.button_save_L0405.Click += new System.EventHandler(this.button_save_Click);
            // 
            // UserC_About_ValdeNix
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_details);
            this.Name = "UserC_About_ValdeNix";
            this.Size = new System.Drawing.Size(425, 342);
            this.panel_details.ResumeLayout(false);
            this.tableLayoutPanel_layout.ResumeLayout(false);
            this.tableLayoutPanel_layout.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_details;
        public System.Windows.Forms.Label label_edition;
        public System.Windows.Forms.LinkLabel linkLabel_address_valdenix;
        public System.Windows.Forms.Label label_mail_valdenix;
        public System.Windows.Forms.Button button_save_L0405;
        public System.Windows.Forms.Label label_telephone_valdenix;
        public System.Windows.Forms.Label label_saveRight_sat003;
        public System.Windows.Forms.Label label_right_valdenix;
        public System.Windows.Forms.Label label_title_valdenix;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_layout;
    }
}
