namespace MileRex
{
    partial class FormAboutDalroTra
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.Panel panel_tiltle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public System.Windows.Forms.Label label_edition;
        public System.Windows.Forms.Label label_editionNo;
        public System.Windows.Forms.LinkLabel linkLabel_address;
        public System.Windows.Forms.Label label_mail;
        public System.Windows.Forms.Label label_contactMail;
        public System.Windows.Forms.Label label_netAddress;
        public System.Windows.Forms.Label label_telephone;
        public System.Windows.Forms.Label label_saveRight;
        public System.Windows.Forms.Label label_right;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_tiltle = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_edition = new System.Windows.Forms.Label();
            this.label_editionNo = new System.Windows.Forms.Label();
            this.linkLabel_address = new System.Windows.Forms.LinkLabel();
            this.label_mail = new System.Windows.Forms.Label();
            this.label_contactMail = new System.Windows.Forms.Label();
            this.label_netAddress = new System.Windows.Forms.Label();
            this.label_telephone = new System.Windows.Forms.Label();
            this.label_saveRight = new System.Windows.Forms.Label();
            this.label_right = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_tiltle
            // 
            this.panel_tiltle.BackColor = System.Drawing.Color.White;
            this.panel_tiltle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_tiltle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_tiltle.Location = new System.Drawing.Point(0, 0);
            this.panel_tiltle.Name = "panel_tiltle";
            this.panel_tiltle.Size = new System.Drawing.Size(400, 80);
            this.panel_tiltle.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.label_edition);
            this.flowLayoutPanel1.Controls.Add(this.label_editionNo);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(109, 111);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(287, 21);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // label_edition
            // 
            this.label_edition.AutoSize = true;
            this.label_edition.BackColor = System.Drawing.Color.Transparent;
            this.label_edition.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_edition.Location = new System.Drawing.Point(3, 2);
            this.label_edition.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.label_edition.Name = "label_edition";
            this.label_edition.Size = new System.Drawing.Size(96, 17);
            this.label_edition.TabIndex = 1;
            this.label_edition.Text = "标准版 版本号：";
            // 
            // label_editionNo
            // 
            this.label_editionNo.AutoSize = true;
            this.label_editionNo.BackColor = System.Drawing.Color.Transparent;
            this.label_editionNo.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_editionNo.Location = new System.Drawing.Point(105, 3);
            this.label_editionNo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label_editionNo.Name = "label_editionNo";
            this.label_editionNo.Size = new System.Drawing.Size(49, 15);
            this.label_editionNo.TabIndex = 2;
            this.label_editionNo.Text = "1.02.13S";
            // 
            // linkLabel_address
            // 
            this.linkLabel_address.AutoSize = true;
            this.linkLabel_address.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_address.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel_address.Location = new System.Drawing.Point(144, 209);
            this.linkLabel_address.Name = "linkLabel_address";
            this.linkLabel_address.Size = new System.Drawing.Size(169, 17);
            this.linkLabel_address.TabIndex = 22;
            this.linkLabel_address.TabStop = true;
            this.linkLabel_address.Text = "http://www.partner.example";
            this.linkLabel_address.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_address_LinkClicked);
            // 
            // label_mail
            // 
            this.label_mail.AutoSize = true;
            this.label_mail.BackColor = System.Drawing.Color.Transparent;
            this.label_mail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_mail.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label_mail.Location = new System.Drawing.Point(144, 229);
            this.label_mail.Name = "label_mail";
            this.label_mail.Size = new System.Drawing.Size(147, 17);
            this.label_mail.TabIndex = 21;
            this.label_mail.Text = "info@partner.example";
            this.label_mail.Click += new System.EventHandler(this.label_mail_Click);
            // 
            // label_contactMail
            // 
            this.label_contactMail.AutoSize = true;
            this.label_contactMail.BackColor = System.Drawing.Color.Transparent;
            this.label_contactMail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_contactMail.Location = new System.Drawing.Point(107, 229);
            this.label_contactMail.Name = "label_contactMail";
            this.label_contactMail.Size = new System.Drawing.Size(44, 17);
            this.label_contactMail.TabIndex = 20;
            this.label_contactMail.Text = "邮件：";
            // 
            // label_netAddress
            // 
            this.label_netAddress.AutoSize = true;
            this.label_netAddress.BackColor = System.Drawing.Color.Transparent;
            this.label_netAddress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_netAddress.Location = new System.Drawing.Point(106, 209);
            this.label_netAddress.Name = "label_netAddress";
            this.label_netAddress.Size = new System.Drawing.Size(44, 17);
            this.label_netAddress.TabIndex = 19;
            this.label_netAddress.Text = "网址：";
            // 
            // label_telephone
            // 
            this.label_telephone.AutoSize = true;
            this.label_telephone.BackColor = System.Drawing.Color.Transparent;
            this.label_telephone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_telephone.Location = new System.Drawing.Point(107, 189);
            this.label_telephone.Name = "label_telephone";
            this.label_telephone.Size = new System.Drawing.Size(138, 17);
            this.label_telephone.TabIndex = 18;
            this.label_telephone.Text = "电话：00-00-00000000";
            // 
            // label_saveRight
            // 
            this.label_saveRight.AutoSize = true;
            this.label_saveRight.BackColor = System.Drawing.Color.Transparent;
            this.label_saveRight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_saveRight.Location = new System.Drawing.Point(151, 160);
            this.label_saveRight.Name = "label_saveRight";
            this.label_saveRight.Size = new System.Drawing.Size(80, 17);
            this.label_saveRight.TabIndex = 17;
            this.label_saveRight.Text = "保留所有权利";
            // 
            // label_right
            // 
            this.label_right.AutoSize = true;
            this.label_right.BackColor = System.Drawing.Color.Transparent;
            this.label_right.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_right.Location = new System.Drawing.Point(83, 139);
            this.label_right.Name = "label_right";
            this.label_right.Size = new System.Drawing.Size(220, 17);
            this.label_right.TabIndex = 16;
            this.label_right.Text = "版权所有 (C)示例科技有限公司";
            // 
            // FormAboutDalroTra
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 267);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.linkLabel_address);
            this.Controls.Add(this.label_mail);
            this.Controls.Add(this.label_contactMail);
            this.Controls.Add(this.label_netAddress);
            this.Controls.Add(this.label_telephone);
            this.Controls.Add(this.label_saveRight);
            this.Controls.Add(this.label_right);
            this.Controls.Add(this.panel_tiltle);
            this.Name = "FormAboutDalroTra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
