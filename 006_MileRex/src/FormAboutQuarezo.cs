/*
 * An about window that lays out fixed labels, then has its constructor apply language text,
 * overwrite the edition number with a value from the main form's edition manager, and set the
 * window icon. Clicking the link opens the site in the browser found in the registry. Clicking the
 * mail label opens a mailto through the shell. Failures of either launch are caught and ignored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace MileRex
{
    /// <summary>
    /// 显示软件版本信息窗口类
    /// </summary>
    public class FormAboutQuarezo : System.Windows.Forms.Form
    {
        /// <summary> 窗口设计类需要的指针变量 /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the edition caption and number side by side, so the number moves with the
        /// caption's auto-sized width.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>版本信息</summary>
        public System.Windows.Forms.Label label_edition;
        public System.Windows.Forms.Label label_editionNo;
        public System.Windows.Forms.LinkLabel linkLabel_address;
        public System.Windows.Forms.Label label_mail;
        public System.Windows.Forms.Label label_contactMail;
        public System.Windows.Forms.Label label_netAddress;
        public System.Windows.Forms.Label label_telephone;
        public System.Windows.Forms.Label label_saveRight;
        public System.Windows.Forms.Label label_right;
        private System.Windows.Forms.Panel panel_tiltle;
        public FormMain fm;
        /// <summary>
        /// 关闭所有使用的资源
        /// </summary>
        /// <param name="disposing">如果用托管资源应该释放为true;否则为false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 设计器生成的代码
        /// <summary>
        /// 设置窗体大小，背景颜色，标签位置等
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
            this.flowLayoutPanel1.Location = new System.Drawing.Point(103, 142);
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
            this.linkLabel_address.Location = new System.Drawing.Point(138, 240);
            this.linkLabel_address.Name = "linkLabel_address";
            this.linkLabel_address.Size = new System.Drawing.Size(169, 17);
            this.linkLabel_address.TabIndex = 31;
            this.linkLabel_address.TabStop = true;
            this.linkLabel_address.Text = "http://www.vendor.example";
            this.linkLabel_address.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_address_LinkClicked);
            // 
            // label_mail
            // 
            this.label_mail.AutoSize = true;
            this.label_mail.BackColor = System.Drawing.Color.Transparent;
            this.label_mail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_mail.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label_mail.Location = new System.Drawing.Point(138, 260);
            this.label_mail.Name = "label_mail";
            this.label_mail.Size = new System.Drawing.Size(147, 17);
            this.label_mail.TabIndex = 30;
            this.label_mail.Text = "support@vendor.example";
            this.label_mail.Click += new System.EventHandler(this.label_mail_Click);
            // 
            // label_contactMail
            // 
            this.label_contactMail.AutoSize = true;
            this.label_contactMail.BackColor = System.Drawing.Color.Transparent;
            this.label_contactMail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_contactMail.Location = new System.Drawing.Point(101, 260);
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
            this.label_netAddress.Location = new System.Drawing.Point(100, 240);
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
            this.label_telephone.Location = new System.Drawing.Point(101, 220);
            this.label_telephone.Name = "label_telephone";
            this.label_telephone.Size = new System.Drawing.Size(138, 17);
            this.label_telephone.TabIndex = 27;
            this.label_telephone.Text = "电话：86-00-00000000";
            // 
            // label_saveRight
            // 
            this.label_saveRight.AutoSize = true;
            this.label_saveRight.BackColor = System.Drawing.Color.Transparent;
            this.label_saveRight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_saveRight.Location = new System.Drawing.Point(145, 191);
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
            this.label_right.Location = new System.Drawing.Point(77, 170);
            this.label_right.Name = "label_right";
            this.label_right.Size = new System.Drawing.Size(220, 17);
            this.label_right.TabIndex = 25;
            this.label_right.Text = "版权所有 (C)示例仪器有限公司";
            // 
            // panel_tiltle
            // 
            this.panel_tiltle.BackColor = System.Drawing.Color.White;
            this.panel_tiltle.BackgroundImage = global::MileRex.Properties.Resources.QUAREZO_BACK;
            this.panel_tiltle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_tiltle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_tiltle.Location = new System.Drawing.Point(0, 0);
            this.panel_tiltle.Name = "panel_tiltle";
            this.panel_tiltle.Size = new System.Drawing.Size(398, 80);
            this.panel_tiltle.TabIndex = 24;
            // 
            // FormAboutQuarezo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(398, 300);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.linkLabel_address);
            this.Controls.Add(this.label_mail);
            this.Controls.Add(this.label_contactMail);
            this.Controls.Add(this.label_netAddress);
            this.Controls.Add(this.label_telephone);
            this.Controls.Add(this.label_saveRight);
            this.Controls.Add(this.label_right);
            this.Controls.Add(this.panel_tiltle);
            this.Name = "FormAboutQuarezo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormAboutQuarezo";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// 构造函数
        /// </summary>
        #endregion
        public FormAboutQuarezo(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            // Runs after InitializeComponent so the language text replaces the designer text.
            Language.InitFormAboutQuarezo IFPS = new Language.InitFormAboutQuarezo(this);
            IFPS.setForm();
            // Set after the language step so this value is the one shown. It uses fMode[0], so fm
            // and a non-empty fMode are required or the constructor throws.
            label_editionNo.Text = fm.editionMan.setEditionConfig(fm.editionMan.fMode[0].m_faultMode);//设定版本信息
            fm.aFunction.setSystemICON(this);
        }
        private void linkLabel_address_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // If no browser is found, this falls back to "iexplore.exe". A failing start is
            // swallowed.
            string browserPath = ReadRegedit();//获取浏览器路径
            try
            {
                System.Diagnostics.Process.Start(browserPath, "http://www.vendor.example");
            }
            catch (System.Exception)
            {
            }
        }
        private void label_mail_Click(object sender, EventArgs e)
        {
            string MAILTO = "mailto:support@vendor.example";
            try
            {
                WinShell.Mail.ShellExecute(0, string.Empty, MAILTO, string.Empty, string.Empty, 1);
            }
            catch
            {
                return;
            }
        }
        private string ReadRegedit()
        {
            Microsoft.Win32.RegistryKey key1 = Microsoft.Win32.Registry.ClassesRoot;
            Microsoft.Win32.RegistryKey key2 = key1.OpenSubKey(@"http\shell\open\command");
            if (key2 == null || key2.GetValue("") == null)
            {
                return "iexplore.exe";
            }
            string path = key2.GetValue("").ToString();
            string str = path;
            // Example: the value "\"c:\\b\\x.exe\" -- \"%1\"" splits into "", "c:\\b\\x.exe", " --
            // ", "%1", "". The second piece is returned in lower case if the file exists.
            foreach (string Each in str.Split('"'))
            {
                string strTemp = Each.ToString().ToLower();
                // Skips pieces that are substrings of ".exe", such as empty ones.
                if (!".exe".Contains(strTemp))
                {
                    // Drops one trailing character at a time until the piece ends in ".exe". For
                    // example, "c:\\x.exe -nohome" becomes "c:\\x.exe". A piece with no ".exe"
                    // shrinks to "" and fails File.Exists.
                    for (int i = strTemp.Length; i > 0; i--)
                    {
                        if (strTemp.EndsWith(".exe", true, null))
                        {
                            break;
                        }
                        strTemp = strTemp.Substring(0, i - 1);
                    }
                    if (System.IO.File.Exists(strTemp))
                    {
                        return strTemp;
                    }
                }
            }
            return "iexplore.exe";
        }
    }
}
