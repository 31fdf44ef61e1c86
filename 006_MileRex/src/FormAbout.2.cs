using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using MileRex.Language;

namespace MileRex
{
    public class FormAbout : System.Windows.Forms.Form
    {
        public FormMain fm = null;

        public FormAbout(FormMain fm)
        {
            // fm must not be null. The constructor and every handler read the language and edition
            // from it.
            this.fm = fm;
            this.InitializeComponent();

            //添加中英文支持
            InitFormAbout fa = new InitFormAbout(this);
            // Runs after InitializeComponent, so the controls it is handed already exist.
            fa.setForm();

            // Inside flowLayoutPanel1 a hidden label takes no space, so the version number moves
            // to the start of the row.
            if (fm.editionMan.chartEdition == 'V')
            {
                label_edition.Visible = false;
            }

            // fMode must hold at least three entries, because indexes 0 and 2 are read.
            label_editionNo.Text = fm.editionMan.setEditionConfig(fm.editionMan.fMode[0].m_faultMode);
            // These counts go to labels and a text box that are never shown.
            label_Pro.Text = System.Convert.ToString(fm.editionMan.p_cnt);
            label_Real.Text = System.Convert.ToString(fm.editionMan.r_cnt);
            label_Net.Text = System.Convert.ToString(fm.editionMan.n_cnt);
            textBox_code.Text = System.Convert.ToString(fm.editionMan.setEditionConfig(fm.editionMan.fMode[2].m_faultMode));

            //添加控件提示信息
            fm.scToolTip.AutoPopDelay = 25000;
            fm.scToolTip.InitialDelay = 500;
            fm.scToolTip.ReshowDelay = 0;
            fm.scToolTip.ShowAlways = true;
            String tipsInfo = "sendemail";         //controlToolTip
            fm.scToolTip.SetToolTip(label_mail, fm.ds.sysytemsurpluslang(tipsInfo, fm.dfm.systemLanguage));
            // Positions are set last, after all texts are in place.
            switchLocation();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.panel_about = new System.Windows.Forms.Panel();
            this.panel_details = new System.Windows.Forms.Panel();
            this.linkLabel_address = new System.Windows.Forms.LinkLabel();
            this.textBox_code = new System.Windows.Forms.TextBox();
            this.label_mail = new System.Windows.Forms.Label();
            this.button_save = new System.Windows.Forms.Button();
            this.label_contactMail = new System.Windows.Forms.Label();
            this.label_netAddress = new System.Windows.Forms.Label();
            this.label_telephone = new System.Windows.Forms.Label();
            this.label_saveRight = new System.Windows.Forms.Label();
            this.label_right = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_edition = new System.Windows.Forms.Label();
            this.label_editionNo = new System.Windows.Forms.Label();
            this.label_title = new System.Windows.Forms.Label();
            this.panel_log = new System.Windows.Forms.Panel();
            this.label_Net = new System.Windows.Forms.Label();
            this.label_Real = new System.Windows.Forms.Label();
            this.label_Pro = new System.Windows.Forms.Label();
            this.label_EidtionId = new System.Windows.Forms.Label();
            this.label_descrption = new System.Windows.Forms.Label();
            this.button_ok = new System.Windows.Forms.Button();
            this.pictureBox_about = new System.Windows.Forms.PictureBox();
            this.panel_about.SuspendLayout();
            this.panel_details.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_about)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_about
            // 
            this.panel_about.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_about.Controls.Add(this.panel_details);
            this.panel_about.Controls.Add(this.panel_log);
            this.panel_about.Controls.Add(this.label_Net);
            this.panel_about.Controls.Add(this.label_Real);
            this.panel_about.Controls.Add(this.label_Pro);
            this.panel_about.Controls.Add(this.label_EidtionId);
            this.panel_about.Controls.Add(this.label_descrption);
            this.panel_about.Controls.Add(this.button_ok);
            this.panel_about.Controls.Add(this.pictureBox_about);
            this.panel_about.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_about.Location = new System.Drawing.Point(0, 0);
            this.panel_about.Name = "panel_about";
            this.panel_about.Size = new System.Drawing.Size(409, 347);
            this.panel_about.TabIndex = 0;
            // 
            // panel_details
            // 
            this.panel_details.BackColor = System.Drawing.SystemColors.Menu;
            this.panel_details.BackgroundImage = global::MileRex.Properties.Resources.background;
            this.panel_details.Controls.Add(this.flowLayoutPanel1);
            this.panel_details.Controls.Add(this.linkLabel_address);
            this.panel_details.Controls.Add(this.textBox_code);
            this.panel_details.Controls.Add(this.label_mail);
            this.panel_details.Controls.Add(this.button_save);
            this.panel_details.Controls.Add(this.label_contactMail);
            this.panel_details.Controls.Add(this.label_netAddress);
            this.panel_details.Controls.Add(this.label_telephone);
            this.panel_details.Controls.Add(this.label_saveRight);
            this.panel_details.Controls.Add(this.label_right);
            this.panel_details.Controls.Add(this.label_title);
            this.panel_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_details.Location = new System.Drawing.Point(0, 0);
            this.panel_details.Name = "panel_details";
            this.panel_details.Size = new System.Drawing.Size(409, 347);
            this.panel_details.TabIndex = 8;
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
            // textBox_code
            // 
            this.textBox_code.Location = new System.Drawing.Point(26, 312);
            this.textBox_code.Name = "textBox_code";
            this.textBox_code.Size = new System.Drawing.Size(12, 21);
            this.textBox_code.TabIndex = 11;
            this.textBox_code.Visible = false;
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
            this.label_mail.Text = "market@vendor.example";
            this.label_mail.MouseLeave += new System.EventHandler(this.label_mail_MouseLeave);
            this.label_mail.Click += new System.EventHandler(this.label_mail_Click);
            this.label_mail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_mail_MouseDown);
            this.label_mail.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_mail_MouseUp);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(307, 312);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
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
            this.label_telephone.Text = "电话：00-00-55501000";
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
            this.label_right.Size = new System.Drawing.Size(221, 12);
            this.label_right.TabIndex = 3;
            this.label_right.Text = "版权所有 (C)示例红外科技有限公司";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.label_edition);
            this.flowLayoutPanel1.Controls.Add(this.label_editionNo);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(122, 140);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(287, 18);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // label_edition
            // 
            this.label_edition.AutoSize = true;
            this.label_edition.BackColor = System.Drawing.Color.Transparent;
            this.label_edition.Location = new System.Drawing.Point(3, 0);
            this.label_edition.Name = "label_edition";
            this.label_edition.Size = new System.Drawing.Size(95, 12);
            this.label_edition.TabIndex = 1;
            this.label_edition.Text = "标准版 版本号：";
            // 
            // label_editionNo
            // 
            this.label_editionNo.AutoSize = true;
            this.label_editionNo.BackColor = System.Drawing.Color.Transparent;
            this.label_editionNo.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_editionNo.Location = new System.Drawing.Point(104, 0);
            this.label_editionNo.Name = "label_editionNo";
            this.label_editionNo.Size = new System.Drawing.Size(49, 15);
            this.label_editionNo.TabIndex = 2;
            this.label_editionNo.Text = "1.02.13S";
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.BackColor = System.Drawing.Color.Transparent;
            this.label_title.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_title.Location = new System.Drawing.Point(110, 110);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(186, 21);
            this.label_title.TabIndex = 0;
            this.label_title.Text = "示例红外报告系统";
            // 
            // panel_log
            // 
            this.panel_log.Location = new System.Drawing.Point(0, 0);
            this.panel_log.Name = "panel_log";
            this.panel_log.Size = new System.Drawing.Size(200, 100);
            this.panel_log.TabIndex = 9;
            // 
            // label_Net
            // 
            this.label_Net.AutoSize = true;
            this.label_Net.Location = new System.Drawing.Point(1042, 531);
            this.label_Net.Name = "label_Net";
            this.label_Net.Size = new System.Drawing.Size(23, 12);
            this.label_Net.TabIndex = 6;
            this.label_Net.Text = "net";
            this.label_Net.Visible = false;
            // 
            // label_Real
            // 
            this.label_Real.AutoSize = true;
            this.label_Real.Location = new System.Drawing.Point(1042, 498);
            this.label_Real.Name = "label_Real";
            this.label_Real.Size = new System.Drawing.Size(29, 12);
            this.label_Real.TabIndex = 5;
            this.label_Real.Text = "real";
            this.label_Real.Visible = false;
            // 
            // label_Pro
            // 
            this.label_Pro.AutoSize = true;
            this.label_Pro.Location = new System.Drawing.Point(1042, 456);
            this.label_Pro.Name = "label_Pro";
            this.label_Pro.Size = new System.Drawing.Size(23, 12);
            this.label_Pro.TabIndex = 4;
            this.label_Pro.Text = "pro";
            this.label_Pro.Visible = false;
            // 
            // label_EidtionId
            // 
            this.label_EidtionId.AutoSize = true;
            this.label_EidtionId.Location = new System.Drawing.Point(932, 396);
            this.label_EidtionId.Name = "label_EidtionId";
            this.label_EidtionId.Size = new System.Drawing.Size(41, 12);
            this.label_EidtionId.TabIndex = 3;
            this.label_EidtionId.Text = "label1";
            // 
            // label_descrption
            // 
            this.label_descrption.Font = new System.Drawing.Font("宋体", 8.5F);
            this.label_descrption.Location = new System.Drawing.Point(798, 396);
            this.label_descrption.Name = "label_descrption";
            this.label_descrption.Size = new System.Drawing.Size(240, 245);
            this.label_descrption.TabIndex = 2;
            this.label_descrption.Text = resources.GetString("label_descrption.Text");
            // 
            // button_ok
            // 
            this.button_ok.BackColor = System.Drawing.SystemColors.Control;
            this.button_ok.Location = new System.Drawing.Point(1044, 402);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 1;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = false;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // pictureBox_about
            // 
            this.pictureBox_about.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_about.Name = "pictureBox_about";
            this.pictureBox_about.Size = new System.Drawing.Size(100, 50);
            this.pictureBox_about.TabIndex = 10;
            this.pictureBox_about.TabStop = false;
            // 
            // FormAbout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(409, 347);
            this.Controls.Add(this.panel_about);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.panel_about.ResumeLayout(false);
            this.panel_about.PerformLayout();
            this.panel_details.ResumeLayout(false);
            this.panel_details.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_about)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private Panel panel_about;
        private PictureBox pictureBox_about;
       public  Button button_ok;
        private Label label_descrption;
        private Label label_EidtionId;
        private Label label_Net;
        private Label label_Real;
        private Label label_Pro;
        private Panel panel_details;
        public Panel panel_log;
        public Label label_edition;
        public Label label_title;
        public Label label_telephone;
        public Label label_saveRight;
        public Label label_right;
        public Label label_editionNo;
        public Label label_contactMail;
        public Label label_netAddress;
        public Button button_save;
        private TextBox textBox_code;
        private FlowLayoutPanel flowLayoutPanel1;
        public Label label_mail;
        public  LinkLabel linkLabel_address;
        
        private void button_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void label_mail_Click(object sender, EventArgs e)
        {
            switch(fm.dfm.systemLanguage){
                case "CHN":
                    // CHN mails the address shown on the label. Every other language, DEU
                    // included, mails the other address.
                    MileRex.WinShell.Mail.ShellExecute(0, String.Empty, "mailto:market@vendor.example", String.Empty, String.Empty, 1);
                    break;
                case "DEU":
                    MileRex.WinShell.Mail.ShellExecute(0, string.Empty, "mailto:info@vendor.example", String.Empty, String.Empty, 1);
                    break;
                default :
                    MileRex.WinShell.Mail.ShellExecute(0, string.Empty, "mailto:info@vendor.example", String.Empty, String.Empty, 1);
                    break;
            }
        }
        /// <summary>
        /// Gives the label a pressed look while the button is down.
        /// </summary>
        private void label_mail_MouseDown(object sender, MouseEventArgs e)
        {
            this.label_mail.BorderStyle = BorderStyle.Fixed3D;
        }

        private void label_mail_MouseUp(object sender, MouseEventArgs e)
        {
            this.label_mail.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Resets the border when the pointer leaves during a press, since MouseUp may not reach
        /// the label.
        /// </summary>
        private void label_mail_MouseLeave(object sender, EventArgs e)
        {
            this.label_mail.BorderStyle = BorderStyle.None;
        }

        //次版
        public void switchLocation()
        {
            // DEU and any unlisted language code use the ENG coordinates.
            switch (fm.dfm.systemLanguage)
            {
                    //中
                case "CHN":
                    initControlLocation_CHN();
                    break;
                    //日
                case "JPN":
                    initControlLocation_JPN();
                    break;
                    //英
                case "ENG":
                    initControlLocation_ENG();
                    break;
                case "DEU":
                    initControlLocation_ENG();
                    break;

                    //法
                case "FRA":
                    initControlLocation_FRA();
                    break;
                default:
                    initControlLocation_ENG();
                    break;
            }
        }
        /// <summary>
        /// Coordinates are pixels inside the 409x347 panel_details. AutoScaleMode is None, so they
        /// are not rescaled for DPI.
        /// </summary>
        public void initControlLocation_CHN()
        {
            this.linkLabel_address.Location = new System.Drawing.Point(175, 238);
            this.label_mail.Location = new System.Drawing.Point(168, 258);
            this.button_save.Location = new System.Drawing.Point(307, 312);
            this.label_contactMail.Location = new System.Drawing.Point(129, 258);
            this.label_netAddress.Location = new System.Drawing.Point(128, 238);
            this.label_telephone.Location = new System.Drawing.Point(128, 218);
            this.label_saveRight.Location = new System.Drawing.Point(152, 195);
            this.label_right.Location = new System.Drawing.Point(93, 168);
            this.label_editionNo.Location = new System.Drawing.Point(226, 141);
            this.label_edition.Location = new System.Drawing.Point(127, 141);
            this.label_title.Location = new System.Drawing.Point(110, 110);
        }
        public void initControlLocation_ENG()
        {
            this.linkLabel_address.Location = new System.Drawing.Point(129, 238);
            this.label_mail.Location = new System.Drawing.Point(168, 258);
            this.button_save.Location = new System.Drawing.Point(307, 312);
            this.label_contactMail.Location = new System.Drawing.Point(129, 258);
            this.label_netAddress.Location = new System.Drawing.Point(128, 238);
            this.label_telephone.Location = new System.Drawing.Point(128, 218);
            this.label_saveRight.Location = new System.Drawing.Point(137, 195);
            this.label_right.Location = new System.Drawing.Point(53, 168);
            this.label_editionNo.Location = new System.Drawing.Point(250, 141);
            this.label_edition.Location = new System.Drawing.Point(107, 141);
            this.label_title.Location = new System.Drawing.Point(140, 110);
        }
        public void initControlLocation_DEU()
        {
            this.linkLabel_address.Location = new System.Drawing.Point(129, 238);
            this.label_mail.Location = new System.Drawing.Point(168, 258);
            this.button_save.Location = new System.Drawing.Point(307, 312);
            this.label_contactMail.Location = new System.Drawing.Point(129, 258);
            this.label_netAddress.Location = new System.Drawing.Point(128, 238);
            this.label_telephone.Location = new System.Drawing.Point(128, 218);
            this.label_saveRight.Location = new System.Drawing.Point(127, 195);
            this.label_right.Location = new System.Drawing.Point(103, 168);
            this.label_editionNo.Location = new System.Drawing.Point(215, 141);
            this.label_edition.Location = new System.Drawing.Point(120, 141);
            this.label_title.Location = new System.Drawing.Point(113, 110);
        }
        public void initControlLocation_JPN()
        {
            // The web and mail addresses share x = 195 here.
            this.linkLabel_address.Location = new System.Drawing.Point(195, 238);
            this.label_mail.Location = new System.Drawing.Point(195, 258);
            this.button_save.Location = new System.Drawing.Point(307, 312);
            this.label_contactMail.Location = new System.Drawing.Point(129, 258);
            this.label_netAddress.Location = new System.Drawing.Point(128, 238);
            this.label_telephone.Location = new System.Drawing.Point(128, 218);
            this.label_saveRight.Location = new System.Drawing.Point(128, 195);
            this.label_right.Location = new System.Drawing.Point(113, 168);
            this.label_editionNo.Location = new System.Drawing.Point(226, 141);
            this.label_edition.Location = new System.Drawing.Point(127, 141);
            this.label_title.Location = new System.Drawing.Point(90, 110);
        }
        /// <summary>
        /// Same coordinates as ENG.
        /// </summary>
        public void initControlLocation_FRA()
        {
            this.linkLabel_address.Location = new System.Drawing.Point(129, 238);
            this.label_mail.Location = new System.Drawing.Point(168, 258);
            this.button_save.Location = new System.Drawing.Point(307, 312);
            this.label_contactMail.Location = new System.Drawing.Point(129, 258);
            this.label_netAddress.Location = new System.Drawing.Point(128, 238);
            this.label_telephone.Location = new System.Drawing.Point(128, 218);
            this.label_saveRight.Location = new System.Drawing.Point(137, 195);
            this.label_right.Location = new System.Drawing.Point(53, 168);
            this.label_editionNo.Location = new System.Drawing.Point(250, 141);
            this.label_edition.Location = new System.Drawing.Point(107, 141);
            this.label_title.Location = new System.Drawing.Point(140, 110);
        }

        private void linkLabel_address_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string path = ReadRegedit();

                switch (fm.dfm.systemLanguage)
                {

                    case "CHN":
                       
                        // The URL is passed as an argument to the browser executable. Only CHN
                        // opens the plain site.
                        System.Diagnostics.Process.Start(path, "http://www.vendor.example");
                        break;
                    default:
                       
                        System.Diagnostics.Process.Start(path, "http://www.vendor.example/?language=en");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Registry and process-start failures both end up here and are shown as the full
                // exception text.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the executable of the default http handler, taken from the default value of
        /// HKCR\http\shell\open\command. A missing key or value throws here, and the caller's catch
        /// shows the error.
        /// </summary>
        private String ReadRegedit()
        {
            const string Keycr = "\\http\\shell\\open\\command";
            Microsoft.Win32.RegistryKey rkroot = Microsoft.Win32.Registry.ClassesRoot;// 根级

            Microsoft.Win32.RegistryKey rkBrowser = rkroot.OpenSubKey(Keycr);// 子路径

            string temppath = rkBrowser.GetValue("").ToString();
            const string ExeString = ".exe";
            // The command line is split on double quotes, so a quoted path becomes one piece. For
            // example, "c:\b\x.exe" -1 -- "%1" gives "", c:\b\x.exe, " -1 -- ", %1 and "".
            string[] PathString = temppath.Split(new char[] { '"' });
            string pathstring;
            foreach (string str in PathString)
            {
                pathstring = str.ToString().ToLower();
                // Empty pieces, and fragments such as "exe", are contained in ".exe", so they are
                // skipped.
                if (!ExeString.Contains(pathstring))
                {
                    // Drops one trailing character at a time until the piece ends in .exe. For
                    // example, c:\b\x.exe %1 becomes c:\b\x.exe. A piece with no .exe shrinks to
                    // "" and fails the File.Exists test.
                    for (int i = pathstring.Length; i > 0; i--)
                    {
                        if (pathstring.EndsWith(".exe", true, null))
                        {
                            break;
                        }
                        pathstring = pathstring.Substring(0, i - 1);

                    }
                    if (System.IO.File.Exists(pathstring))
                    {
                        return pathstring;
                    }
                }
            }
            // Used when no piece names an existing file, so Process.Start must then find the
            // browser by name alone.
            return "iexplore.exe";
        }
        
    }

}
