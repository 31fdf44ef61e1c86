using System;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex
{
    partial class FormAboutURT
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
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
            this.panel_tiltle = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            //       
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent; 
            this.flowLayoutPanel1.Controls.Add(this.label_edition);
            this.flowLayoutPanel1.Controls.Add(this.label_editionNo);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(134, 143);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(287, 21);
            this.flowLayoutPanel1.TabIndex = 32;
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
            this.linkLabel_address.Location = new System.Drawing.Point(169, 241);
            this.linkLabel_address.Name = "linkLabel_address";
            this.linkLabel_address.Size = new System.Drawing.Size(171, 17);
            this.linkLabel_address.TabIndex = 31;
            this.linkLabel_address.TabStop = true;
            this.linkLabel_address.Text = "http://www.instrument-maker.example";
            this.linkLabel_address.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_address_LinkClicked);
            // 
            // label_mail
            // 
            this.label_mail.AutoSize = true;
            this.label_mail.BackColor = System.Drawing.Color.Transparent;
            this.label_mail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_mail.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label_mail.Location = new System.Drawing.Point(169, 261);
            this.label_mail.Name = "label_mail";
            this.label_mail.Size = new System.Drawing.Size(152, 17);
            this.label_mail.TabIndex = 30;
            this.label_mail.Text = "info@instrument-maker.example";
            this.label_mail.Click += new System.EventHandler(this.label_mail_Click);
            // 
            // label_contactMail
            // 
            this.label_contactMail.AutoSize = true;
            this.label_contactMail.BackColor = System.Drawing.Color.Transparent;
            this.label_contactMail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_contactMail.Location = new System.Drawing.Point(132, 261);
            this.label_contactMail.Name = "label_contactMail";
            this.label_contactMail.Size = new System.Drawing.Size(44, 17);
            this.label_contactMail.TabIndex = 29;
            this.label_contactMail.Text = "邮件：";
            // 
            // label_netAddress
            // 
            this.label_netAddress.AutoSize = true;
            this.label_netAddress.BackColor = System.Drawing.Color.Transparent;
            this.label_netAddress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_netAddress.Location = new System.Drawing.Point(131, 241);
            this.label_netAddress.Name = "label_netAddress";
            this.label_netAddress.Size = new System.Drawing.Size(44, 17);
            this.label_netAddress.TabIndex = 28;
            this.label_netAddress.Text = "网址：";
            // 
            // label_telephone
            // 
            this.label_telephone.AutoSize = true;
            this.label_telephone.BackColor = System.Drawing.Color.Transparent;
            this.label_telephone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_telephone.Location = new System.Drawing.Point(132, 221);
            this.label_telephone.Name = "label_telephone";
            this.label_telephone.Size = new System.Drawing.Size(145, 17);
            this.label_telephone.TabIndex = 27;
            this.label_telephone.Text = "电话：(00-00)0000 0000";
            this.label_telephone.Visible = false;
            // 
            // label_saveRight
            // 
            this.label_saveRight.AutoSize = true;
            this.label_saveRight.BackColor = System.Drawing.Color.Transparent;
            this.label_saveRight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_saveRight.Location = new System.Drawing.Point(176, 192);
            this.label_saveRight.Name = "label_saveRight";
            this.label_saveRight.Size = new System.Drawing.Size(80, 17);
            this.label_saveRight.TabIndex = 26;
            this.label_saveRight.Text = "保留所有权利";
            // 
            // label_right
            // 
            this.label_right.AutoSize = true;
            this.label_right.BackColor = System.Drawing.Color.Transparent;
            this.label_right.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_right.Location = new System.Drawing.Point(108, 171);
            this.label_right.Name = "label_right";
            this.label_right.Size = new System.Drawing.Size(236, 17);
            this.label_right.TabIndex = 25;
            this.label_right.Text = "版权所有 (C)示例仪器有限公司 ";
            // 
            // panel_tiltle
            // 
            this.panel_tiltle.BackColor = System.Drawing.Color.White;
            this.panel_tiltle.BackgroundImage = global::MileRex.Properties.Resources.UTR_logo;
            this.panel_tiltle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_tiltle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_tiltle.Location = new System.Drawing.Point(0, 0);
            this.panel_tiltle.Name = "panel_tiltle";
            this.panel_tiltle.Size = new System.Drawing.Size(458, 108);
            this.panel_tiltle.TabIndex = 24;
            // 
            // FormAboutURT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 311);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.linkLabel_address);
            this.Controls.Add(this.label_mail);
            this.Controls.Add(this.label_contactMail);
            this.Controls.Add(this.label_netAddress);
            this.Controls.Add(this.label_telephone);
            this.Controls.Add(this.label_saveRight);
            this.Controls.Add(this.label_right);
            this.Controls.Add(this.panel_tiltle);
            this.Name = "FormAboutURT";
            this.Text = "About";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FlowLayoutPanel flowLayoutPanel1;
        public Label label_edition;
        public Label label_editionNo;
        public LinkLabel linkLabel_address;
        public Label label_mail;
        public Label label_contactMail;
        public Label label_netAddress;
        public Label label_telephone;
        public Label label_saveRight;
        public Label label_right;
        private Panel panel_tiltle;
    }
}
