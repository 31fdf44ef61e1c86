using System.Windows.Forms;

namespace MileRex.ResourcesFile.About
{
    partial class UserC_AboutNORLEDEX : UserControl
    {
        private System.ComponentModel.IContainer components = null;

    #region 窗体设计器生成的代码

        public Label label_saveRight_sat003;
        private Panel panel_details;
        private TableLayoutPanel tableLayoutPanel_layout;
        public Label label_right_sat002;
        public Label label_title_sat001;
        public LinkLabel linkLabel_address_sat005;
        public Label label_mail_sat006;
        public Label label_telephone_sat004;
        public Label label_edition;
        public Button button_save_L0405;
        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_saveRight_sat003 = new System.Windows.Forms.Label();
            this.panel_details = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_layout = new System.Windows.Forms.TableLayoutPanel();
            this.label_right_sat002 = new System.Windows.Forms.Label();
            this.label_title_sat001 = new System.Windows.Forms.Label();
            this.linkLabel_address_sat005 = new System.Windows.Forms.LinkLabel();
            this.label_mail_sat006 = new System.Windows.Forms.Label();
            this.label_telephone_sat004 = new System.Windows.Forms.Label();
            this.label_edition = new System.Windows.Forms.Label();
            this.button_save_L0405 = new System.Windows.Forms.Button();
            this.panel_details.SuspendLayout();
            this.tableLayoutPanel_layout.SuspendLayout();
            this.SuspendLayout();
            this.label_saveRight_sat003.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_saveRight_sat003.AutoSize = true;
            this.label_saveRight_sat003.BackColor = System.Drawing.Color.Transparent;
            this.label_saveRight_sat003.Location = new System.Drawing.Point(174, 59);
            this.label_saveRight_sat003.Margin = new System.Windows.Forms.Padding(0);
            this.label_saveRight_sat003.Name = "label_saveRight_sat003";
            this.label_saveRight_sat003.Size = new System.Drawing.Size(77, 12);
            this.label_saveRight_sat003.TabIndex = 4;
            this.label_saveRight_sat003.Text = "保留所有权利";
            this.panel_details.BackColor = System.Drawing.SystemColors.Menu;
            this.panel_details.BackgroundImage = global::MileRex.Properties.Resources.background;
            this.panel_details.Controls.Add(this.tableLayoutPanel_layout);
            this.panel_details.Controls.Add(this.button_save_L0405);
            this.panel_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_details.Location = new System.Drawing.Point(0, 0);
            this.panel_details.Name = "panel_details";
            this.panel_details.Size = new System.Drawing.Size(425, 342);
            this.panel_details.TabIndex = 10;
            this.tableLayoutPanel_layout.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_layout.ColumnCount = 1;
            this.tableLayoutPanel_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_layout.Controls.Add(this.label_right_sat002, 0, 1);
            this.tableLayoutPanel_layout.Controls.Add(this.label_saveRight_sat003, 0, 2);
            this.tableLayoutPanel_layout.Controls.Add(this.label_title_sat001, 0, 0);
            this.tableLayoutPanel_layout.Controls.Add(this.linkLabel_address_sat005, 0, 6);
            this.tableLayoutPanel_layout.Controls.Add(this.label_mail_sat006, 0, 5);
            this.tableLayoutPanel_layout.Controls.Add(this.label_telephone_sat004, 0, 4);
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
            this.label_right_sat002.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_right_sat002.AutoSize = true;
            this.label_right_sat002.BackColor = System.Drawing.Color.Transparent;
            this.label_right_sat002.Location = new System.Drawing.Point(102, 33);
            this.label_right_sat002.Margin = new System.Windows.Forms.Padding(0);
            this.label_right_sat002.Name = "label_right_sat002";
            this.label_right_sat002.Size = new System.Drawing.Size(221, 12);
            this.label_right_sat002.TabIndex = 3;
            this.label_right_sat002.Text = "版权所有 (C)示例仪器公司";
            this.label_title_sat001.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_title_sat001.AutoSize = true;
            this.label_title_sat001.BackColor = System.Drawing.Color.Transparent;
            this.label_title_sat001.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_title_sat001.Location = new System.Drawing.Point(162, 7);
            this.label_title_sat001.Margin = new System.Windows.Forms.Padding(0);
            this.label_title_sat001.Name = "label_title_sat001";
            this.label_title_sat001.Size = new System.Drawing.Size(101, 12);
            this.label_title_sat001.TabIndex = 0;
            this.label_title_sat001.Text = "示例红外报告系统";
            this.linkLabel_address_sat005.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabel_address_sat005.AutoSize = true;
            this.linkLabel_address_sat005.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_address_sat005.Location = new System.Drawing.Point(168, 167);
            this.linkLabel_address_sat005.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabel_address_sat005.Name = "linkLabel_address_sat005";
            this.linkLabel_address_sat005.Size = new System.Drawing.Size(89, 12);
            this.linkLabel_address_sat005.TabIndex = 13;
            this.linkLabel_address_sat005.TabStop = true;
            this.linkLabel_address_sat005.Text = "www.vendor.example";
            this.linkLabel_address_sat005.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_address_LinkClicked);
            this.label_mail_sat006.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_mail_sat006.AutoSize = true;
            this.label_mail_sat006.BackColor = System.Drawing.Color.Transparent;
            this.label_mail_sat006.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label_mail_sat006.Location = new System.Drawing.Point(159, 138);
            this.label_mail_sat006.Margin = new System.Windows.Forms.Padding(0);
            this.label_mail_sat006.Name = "label_mail_sat006";
            this.label_mail_sat006.Size = new System.Drawing.Size(107, 12);
            this.label_mail_sat006.TabIndex = 10;
            this.label_mail_sat006.Text = "market@vendor.example";
            this.label_mail_sat006.Click += new System.EventHandler(this.label_mail_sat006_Click);
            this.label_telephone_sat004.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_telephone_sat004.AutoSize = true;
            this.label_telephone_sat004.BackColor = System.Drawing.Color.Transparent;
            this.label_telephone_sat004.Location = new System.Drawing.Point(147, 111);
            this.label_telephone_sat004.Margin = new System.Windows.Forms.Padding(0);
            this.label_telephone_sat004.Name = "label_telephone_sat004";
            this.label_telephone_sat004.Size = new System.Drawing.Size(131, 12);
            this.label_telephone_sat004.TabIndex = 5;
            this.label_telephone_sat004.Text = "电话:  00-00-55501234";
            this.label_edition.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_edition.AutoSize = true;
            this.label_edition.BackColor = System.Drawing.Color.Transparent;
            this.label_edition.Location = new System.Drawing.Point(201, 85);
            this.label_edition.Margin = new System.Windows.Forms.Padding(0);
            this.label_edition.Name = "label_edition";
            this.label_edition.Size = new System.Drawing.Size(23, 12);
            this.label_edition.TabIndex = 1;
            this.label_edition.Text = "ALL";
            this.button_save_L0405.Location = new System.Drawing.Point(307, 307);
            this.button_save_L0405.Name = "button_save_L0405";
            this.button_save_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_save_L0405.TabIndex = 8;
            this.button_save_L0405.Text = "确定";
            this.button_save_L0405.UseVisualStyleBackColor = true;
            this.button_save_L0405.Click += new System.EventHandler(this.button_save_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_details);
            this.Name = "UserC_AboutNORLEDEX";
            this.Size = new System.Drawing.Size(425, 342);
            this.panel_details.ResumeLayout(false);
            this.tableLayoutPanel_layout.ResumeLayout(false);
            this.tableLayoutPanel_layout.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
