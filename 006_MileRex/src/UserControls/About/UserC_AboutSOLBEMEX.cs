/*
 * Shows a fixed about panel over a background image; clicking the link label opens its text
 * through the shell, and the button closes whichever form hosts the control.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using MileRex.Properties;

namespace MileRex.UserControls.About
{
	public class UserC_AboutSOLBEMEX : System.Windows.Forms.UserControl
	{
		private FormMain fm;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Panel panel_details;
		public LinkLabel linkLabel_address;
		public Label label_mail;
		public Button button_save;
		public Label label_contactMail;
		public Label label_netAddress;
		public Label label_telephone;
		public Label label_saveRight;
		public Label label_right;
		public Label label_editionNo;
		public Label label_edition;
		public Label label_title;

		public UserC_AboutSOLBEMEX(FormMain fm)
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。	
			this.InitializeComponent();
            this.fm = fm;
            // Runs after InitializeComponent, so every child control already exists when this
            // control is handed over.
            fm.languageFun.setControlLanguage(this);
		}

		private void linkLabel_address_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			linkLabel_address.LinkVisited = true;
			// The label's own text goes to Process.Start, so editing that text changes what gets
			// opened.
			Process.Start(linkLabel_address.Text);
		}

		private void button_save_Click(object sender, System.EventArgs e)
		{
			// FindForm returns null when the control sits on no form, so this handler needs a
			// hosting form.
			FindForm().Close();
		}
		#region 组件设计器生成的代码
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion 组件设计器生成的代码
		private void InitializeComponent()
		{
            this.panel_details = new System.Windows.Forms.Panel();
            this.linkLabel_address = new System.Windows.Forms.LinkLabel();
            this.label_mail = new System.Windows.Forms.Label();
            this.button_save = new System.Windows.Forms.Button();
            this.label_contactMail = new System.Windows.Forms.Label();
            this.label_netAddress = new System.Windows.Forms.Label();
            this.label_telephone = new System.Windows.Forms.Label();
            this.label_saveRight = new System.Windows.Forms.Label();
            this.label_right = new System.Windows.Forms.Label();
            this.label_editionNo = new System.Windows.Forms.Label();
            this.label_edition = new System.Windows.Forms.Label();
            this.label_title = new System.Windows.Forms.Label();
            this.panel_details.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_details
            // 
            this.panel_details.BackColor = System.Drawing.SystemColors.Menu;
            this.panel_details.BackgroundImage = ((System.Drawing.Image)(MileRex.Properties.Resources.background));
            this.panel_details.Controls.Add(this.linkLabel_address);
            this.panel_details.Controls.Add(this.label_mail);
            this.panel_details.Controls.Add(this.button_save);
            this.panel_details.Controls.Add(this.label_contactMail);
            this.panel_details.Controls.Add(this.label_netAddress);
            this.panel_details.Controls.Add(this.label_telephone);
            this.panel_details.Controls.Add(this.label_saveRight);
            this.panel_details.Controls.Add(this.label_right);
            this.panel_details.Controls.Add(this.label_editionNo);
            this.panel_details.Controls.Add(this.label_edition);
            this.panel_details.Controls.Add(this.label_title);
            this.panel_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_details.Location = new System.Drawing.Point(0, 0);
            this.panel_details.Name = "panel_details";
            this.panel_details.Size = new System.Drawing.Size(417, 342);
            this.panel_details.TabIndex = 9;
            // 
            // linkLabel_address
            // 
            this.linkLabel_address.AutoSize = true;
            this.linkLabel_address.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_address.Location = new System.Drawing.Point(175, 238);
            this.linkLabel_address.Name = "linkLabel_address";
            this.linkLabel_address.Size = new System.Drawing.Size(89, 12);
            this.linkLabel_address.TabIndex = 13;
            this.linkLabel_address.TabStop = true;
            this.linkLabel_address.Text = "www.vendor.example";
            this.linkLabel_address.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_address_LinkClicked);
            // 
            // label_mail
            // 
            this.label_mail.AutoSize = true;
            this.label_mail.BackColor = System.Drawing.Color.Transparent;
            this.label_mail.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label_mail.Location = new System.Drawing.Point(168, 258);
            this.label_mail.Name = "label_mail";
            this.label_mail.Size = new System.Drawing.Size(107, 12);
            this.label_mail.TabIndex = 10;
            this.label_mail.Text = "contact@vendor.example";
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(307, 307);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 25);
            this.button_save.TabIndex = 8;
            this.button_save.Text = "确定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // label_contactMail
            // 
            this.label_contactMail.AutoSize = true;
            this.label_contactMail.BackColor = System.Drawing.Color.Transparent;
            this.label_contactMail.Location = new System.Drawing.Point(129, 258);
            this.label_contactMail.Name = "label_contactMail";
            this.label_contactMail.Size = new System.Drawing.Size(41, 12);
            this.label_contactMail.TabIndex = 7;
            this.label_contactMail.Text = "邮件：";
            // 
            // label_netAddress
            // 
            this.label_netAddress.AutoSize = true;
            this.label_netAddress.BackColor = System.Drawing.Color.Transparent;
            this.label_netAddress.Location = new System.Drawing.Point(128, 238);
            this.label_netAddress.Name = "label_netAddress";
            this.label_netAddress.Size = new System.Drawing.Size(41, 12);
            this.label_netAddress.TabIndex = 6;
            this.label_netAddress.Text = "网址：";
            // 
            // label_telephone
            // 
            this.label_telephone.AutoSize = true;
            this.label_telephone.BackColor = System.Drawing.Color.Transparent;
            this.label_telephone.Location = new System.Drawing.Point(128, 218);
            this.label_telephone.Name = "label_telephone";
            this.label_telephone.Size = new System.Drawing.Size(125, 12);
            this.label_telephone.TabIndex = 5;
            this.label_telephone.Text = "电话：00-00-00000000";
            // 
            // label_saveRight
            // 
            this.label_saveRight.AutoSize = true;
            this.label_saveRight.BackColor = System.Drawing.Color.Transparent;
            this.label_saveRight.Location = new System.Drawing.Point(152, 195);
            this.label_saveRight.Name = "label_saveRight";
            this.label_saveRight.Size = new System.Drawing.Size(77, 12);
            this.label_saveRight.TabIndex = 4;
            this.label_saveRight.Text = "保留所有权利";
            // 
            // label_right
            // 
            this.label_right.AutoSize = true;
            this.label_right.BackColor = System.Drawing.Color.Transparent;
            this.label_right.Location = new System.Drawing.Point(93, 168);
            this.label_right.Name = "label_right";
            this.label_right.Size = new System.Drawing.Size(209, 12);
            this.label_right.TabIndex = 3;
            this.label_right.Text = "版权所有 (C)示例软件公司";
            // 
            // label_editionNo
            // 
            this.label_editionNo.AutoSize = true;
            this.label_editionNo.BackColor = System.Drawing.Color.Transparent;
            this.label_editionNo.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_editionNo.Location = new System.Drawing.Point(230, 137);
            this.label_editionNo.Name = "label_editionNo";
            this.label_editionNo.Size = new System.Drawing.Size(49, 15);
            this.label_editionNo.TabIndex = 2;
            this.label_editionNo.Text = "1.02.13S";
            // 
            // label_edition
            // 
            this.label_edition.AutoSize = true;
            this.label_edition.BackColor = System.Drawing.Color.Transparent;
            this.label_edition.Location = new System.Drawing.Point(97, 140);
            this.label_edition.Name = "label_edition";
            this.label_edition.Size = new System.Drawing.Size(119, 12);
            this.label_edition.TabIndex = 1;
            this.label_edition.Text = "网络增强版 版本号：";
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.BackColor = System.Drawing.Color.Transparent;
            this.label_title.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_title.Location = new System.Drawing.Point(51, 103);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(318, 21);
            this.label_title.TabIndex = 0;
            this.label_title.Text = "红外网络实时温度分析报告软件";
            // 
            // UserC_AboutSOLBEMEX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_details);
            this.Name = "UserC_AboutSOLBEMEX";
            this.Size = new System.Drawing.Size(417, 342);
            this.panel_details.ResumeLayout(false);
            this.panel_details.PerformLayout();
            this.ResumeLayout(false);

		}

    }
}
