/*
 * Fills an about panel that has a stretched background image, a single-column table of text rows
 * and several hidden labels. The constructor runs the designer layout and then initFormValue,
 * which uses the main form's shared data (font, version, edition) to reset the table font, the
 * title and the version label. The OK button closes whichever form hosts this control. Clicking
 * the email label or the web link sends that label's whole displayed text to the main form's link
 * helpers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.ResourcesFile.About
{
    public class UserC_AboutCA : UserControl
    {
        private System.ComponentModel.IContainer components;

        FormMain fm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel_about = new System.Windows.Forms.Panel();
            this.button_ok = new System.Windows.Forms.Button();
            this.tableLayoutPanel_layout = new System.Windows.Forms.TableLayoutPanel();
            this.linkLabel_webaddress = new System.Windows.Forms.LinkLabel();
            this.label_title = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_edition = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_CAemail = new System.Windows.Forms.Label();
            this.label_right = new System.Windows.Forms.Label();
            this.label_emailaddress = new System.Windows.Forms.Label();
            this.label_email = new System.Windows.Forms.Label();
            this.label_phone = new System.Windows.Forms.Label();
            this.label_copyRight = new System.Windows.Forms.Label();
            this.panel_about.SuspendLayout();
            this.tableLayoutPanel_layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_about
            // 
            this.panel_about.BackgroundImage = global::MileRex.Properties.Resources.CA_about;
            this.panel_about.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_about.Controls.Add(this.button_ok);
            this.panel_about.Controls.Add(this.tableLayoutPanel_layout);
            this.panel_about.Controls.Add(this.label_right);
            this.panel_about.Controls.Add(this.label_emailaddress);
            this.panel_about.Controls.Add(this.label_email);
            this.panel_about.Controls.Add(this.label_phone);
            this.panel_about.Controls.Add(this.label_copyRight);
            this.panel_about.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_about.Location = new System.Drawing.Point(0, 0);
            this.panel_about.Name = "panel_about";
            this.panel_about.Size = new System.Drawing.Size(419, 340);
            this.panel_about.TabIndex = 2;
            // 
            // button_ok
            // 
            this.button_ok.Font = new System.Drawing.Font("Arial", 13F);
            this.button_ok.Location = new System.Drawing.Point(310, 305);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 23;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // tableLayoutPanel_layout
            // 
            this.tableLayoutPanel_layout.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_layout.ColumnCount = 1;
            this.tableLayoutPanel_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_layout.Controls.Add(this.linkLabel_webaddress, 0, 6);
            this.tableLayoutPanel_layout.Controls.Add(this.label_title, 0, 0);
            this.tableLayoutPanel_layout.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel_layout.Controls.Add(this.label_edition, 0, 3);
            this.tableLayoutPanel_layout.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel_layout.Controls.Add(this.label3, 0, 4);
            this.tableLayoutPanel_layout.Controls.Add(this.label_CAemail, 0, 5);
            this.tableLayoutPanel_layout.Location = new System.Drawing.Point(0, 94);
            this.tableLayoutPanel_layout.Name = "tableLayoutPanel_layout";
            this.tableLayoutPanel_layout.RowCount = 7;
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_layout.Size = new System.Drawing.Size(419, 188);
            this.tableLayoutPanel_layout.TabIndex = 22;
            // 
            // linkLabel_webaddress
            // 
            this.linkLabel_webaddress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabel_webaddress.AutoSize = true;
            this.linkLabel_webaddress.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.linkLabel_webaddress.Location = new System.Drawing.Point(46, 162);
            this.linkLabel_webaddress.Name = "linkLabel_webaddress";
            this.linkLabel_webaddress.Size = new System.Drawing.Size(326, 21);
            this.linkLabel_webaddress.TabIndex = 10;
            this.linkLabel_webaddress.TabStop = true;
            this.linkLabel_webaddress.Text = "Website : www.northwind-instruments.example";
            this.linkLabel_webaddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_webaddress_LinkClicked);
            // 
            // label_title
            // 
            this.label_title.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_title.AutoSize = true;
            this.label_title.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label_title.Location = new System.Drawing.Point(19, 2);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(381, 21);
            this.label_title.TabIndex = 0;
            this.label_title.Text = "Northwind IR Camera Data Management Software";
            this.label_title.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(123, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 21);
            this.label1.TabIndex = 9;
            this.label1.Text = "All rights reserved";
            // 
            // label_edition
            // 
            this.label_edition.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_edition.AutoSize = true;
            this.label_edition.BackColor = System.Drawing.Color.Transparent;
            this.label_edition.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label_edition.Location = new System.Drawing.Point(168, 80);
            this.label_edition.Name = "label_edition";
            this.label_edition.Size = new System.Drawing.Size(82, 21);
            this.label_edition.TabIndex = 13;
            this.label_edition.Text = "1.02.13S";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(86, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(246, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "NORTHWIND GROUP";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(107, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(204, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "Tel: 00 00 00-00000000";
            this.label3.Visible = false;
            // 
            // label_CAemail
            // 
            this.label_CAemail.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_CAemail.AutoSize = true;
            this.label_CAemail.BackColor = System.Drawing.Color.Transparent;
            this.label_CAemail.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label_CAemail.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label_CAemail.Location = new System.Drawing.Point(43, 133);
            this.label_CAemail.Name = "label_CAemail";
            this.label_CAemail.Size = new System.Drawing.Size(332, 21);
            this.label_CAemail.TabIndex = 7;
            this.label_CAemail.Text = "Email : info@northwind-instruments.example";
            this.label_CAemail.Visible = false;
            this.label_CAemail.Click += new System.EventHandler(this.label_CAemail_Click);
            // 
            // label_right
            // 
            this.label_right.AutoSize = true;
            this.label_right.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_right.Location = new System.Drawing.Point(51, 491);
            this.label_right.Name = "label_right";
            this.label_right.Size = new System.Drawing.Size(338, 19);
            this.label_right.TabIndex = 21;
            this.label_right.Text = "Alle Rechte vorbehalten/All Rights reserved";
            this.label_right.Visible = false;
            // 
            // label_emailaddress
            // 
            this.label_emailaddress.AutoSize = true;
            this.label_emailaddress.BackColor = System.Drawing.Color.Transparent;
            this.label_emailaddress.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_emailaddress.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label_emailaddress.Location = new System.Drawing.Point(562, 482);
            this.label_emailaddress.Name = "label_emailaddress";
            this.label_emailaddress.Size = new System.Drawing.Size(121, 19);
            this.label_emailaddress.TabIndex = 20;
            this.label_emailaddress.Text = "info@contoso-tools.example";
            this.label_emailaddress.Visible = false;
            // 
            // label_email
            // 
            this.label_email.AutoSize = true;
            this.label_email.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_email.Location = new System.Drawing.Point(499, 482);
            this.label_email.Name = "label_email";
            this.label_email.Size = new System.Drawing.Size(57, 19);
            this.label_email.TabIndex = 19;
            this.label_email.Text = "Email:";
            this.label_email.Visible = false;
            // 
            // label_phone
            // 
            this.label_phone.AutoSize = true;
            this.label_phone.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_phone.Location = new System.Drawing.Point(54, 513);
            this.label_phone.Name = "label_phone";
            this.label_phone.Size = new System.Drawing.Size(201, 19);
            this.label_phone.TabIndex = 17;
            this.label_phone.Text = "Tel.:      0000-0000-000000";
            this.label_phone.Visible = false;
            // 
            // label_copyRight
            // 
            this.label_copyRight.AutoSize = true;
            this.label_copyRight.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_copyRight.Location = new System.Drawing.Point(114, 468);
            this.label_copyRight.Name = "label_copyRight";
            this.label_copyRight.Size = new System.Drawing.Size(172, 19);
            this.label_copyRight.TabIndex = 16;
            this.label_copyRight.Text = "Copyright @Fabrikam";
            this.label_copyRight.Visible = false;
            // 
            // UserC_AboutCA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_about);
            this.Name = "UserC_AboutCA";
            this.Size = new System.Drawing.Size(419, 340);
            this.panel_about.ResumeLayout(false);
            this.panel_about.PerformLayout();
            this.tableLayoutPanel_layout.ResumeLayout(false);
            this.tableLayoutPanel_layout.PerformLayout();
            this.ResumeLayout(false);

        }

        Panel panel_about;
        Label label_right;
        Label label_emailaddress;
        Label label_email;
        Label label_phone;
        Label label_copyRight;
        TableLayoutPanel tableLayoutPanel_layout;
        LinkLabel linkLabel_webaddress;
        Label label_title;
        Label label1;
        /// <summary>
        /// This field is public, unlike the other label fields, so code outside this class can
        /// reach the version label.
        /// </summary>
        public Label label_edition;
        Label label2;
        Label label3;
        Label label_CAemail;
        Button button_ok;

        public UserC_AboutCA(FormMain fm)
        {
            InitializeComponent();

            this.fm = fm;
            initFormValue();
        }

        /// <summary>
        /// 初始化控件的显示内容
        /// </summary>
        /// <remarks>
        /// 创建时间：2017-04-28
        /// </remarks>
        private void initFormValue()
        {
            //字体
            tableLayoutPanel_layout.Font=new System.Drawing.Font(fm.dfm.font.FontFamily, 10F, System.Drawing.FontStyle.Regular);

            // label_title starts hidden in the designer, so this text appears only if something
            // makes the label visible.
            label_title.Text = "Northwind公司红外热像仪数据管理系统";
           
            //软件版本号
            string version = fm.dfm.version + " ";
            SystemEdition edition = fm.dfm.SystemEdition;
            // Every edition other than STD is shown as Professional; for example, version "1.0"
            // with STD shows "1.0 Standard".
            if (edition == SystemEdition.STD)
            {
                version += "Standard";
            }
            else
            {
                version += "Professional";
            }
            label_edition.Text = version;
        }

        /// <summary>
        /// 关于界面的ok按钮的处理
        /// </summary>
        /// <remarks>
        /// 创建时间：2017-04-28
        /// </remarks>
        private void button_ok_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        /// <summary>
        /// 关于界面email地址超链接处理
        /// </summary>
        /// <remarks>
        /// 创建时间：2018-05-15
        /// </remarks>
        private void label_CAemail_Click(object sender, EventArgs e)
        {
            // The full label text is passed, including its "Email : " prefix.
            fm.aFunction.linkEmail(label_CAemail.Text);
        }

        /// <summary>
        /// 关于界面网页超链接处理
        /// </summary>
        /// <remarks>
        /// 创建时间：2018-05-15
        /// </remarks>
        private void linkLabel_webaddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // The link is marked visited before control passes to the helper.
            linkLabel_webaddress.LinkVisited = true;
            fm.aFunction.linkWWW(linkLabel_webaddress.Text);

        }
    }
}
