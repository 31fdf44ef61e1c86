/*
 * About dialog showing the product title, version and web address; the constructor lays out the
 * controls, overwrites the version text and has the owning main form set the window icon. Clicking
 * the web link asks ReadRegedit for the executable registered to open http links and starts it
 * with the site address, falling back to iexplore.exe.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;
using CSOpenGL;


namespace MileRex
{
	/// <summary>
	/// About dialog.
	/// </summary>
	public class FormAboutMinIRPRV : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel_back;
		public System.Windows.Forms.Label label_editionNo;
		private System.Windows.Forms.LinkLabel linkLabel_webaddress;
		private System.Windows.Forms.Panel panel_about;
		private System.Windows.Forms.Label label_right;
		private System.Windows.Forms.Label label_emailaddress;
		private System.Windows.Forms.Label label_email;
		private System.Windows.Forms.Label label_web;
		private System.Windows.Forms.Label label_phone;
		private System.Windows.Forms.Label label_copyRight;
		private System.Windows.Forms.Label label_edition;
		private System.Windows.Forms.Button button_ok;
		public System.Windows.Forms.Label label_title;
		public FormMain fm;

		protected override void Dispose( bool disposing ) {
			if(disposing && components!=null) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel_back = new System.Windows.Forms.Panel();
			this.label_editionNo = new System.Windows.Forms.Label();
			this.linkLabel_webaddress = new System.Windows.Forms.LinkLabel();
			this.panel_about = new System.Windows.Forms.Panel();
			this.label_right = new System.Windows.Forms.Label();
			this.label_emailaddress = new System.Windows.Forms.Label();
			this.label_email = new System.Windows.Forms.Label();
			this.label_web = new System.Windows.Forms.Label();
			this.label_phone = new System.Windows.Forms.Label();
			this.label_copyRight = new System.Windows.Forms.Label();
			this.label_edition = new System.Windows.Forms.Label();
			this.label_title = new System.Windows.Forms.Label();
			this.button_ok = new System.Windows.Forms.Button();
			this.panel_about.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_back
			// 
			this.panel_back.BackgroundImage = global::MileRex.Properties.Resources.DiaCAm_Preview;
			this.panel_back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.panel_back.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_back.Location = new System.Drawing.Point(0, 0);
			this.panel_back.Name = "panel_back";
			this.panel_back.Size = new System.Drawing.Size(420, 132);
			this.panel_back.TabIndex = 24;
			// 
			// label_editionNo
			// 
			this.label_editionNo.AutoSize = true;
			this.label_editionNo.BackColor = System.Drawing.Color.Transparent;
			this.label_editionNo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_editionNo.Location = new System.Drawing.Point(299, 195);
			this.label_editionNo.Name = "label_editionNo";
			this.label_editionNo.Size = new System.Drawing.Size(82, 19);
			this.label_editionNo.TabIndex = 23;
			this.label_editionNo.Text = "v1.08.09S";
			// 
			// linkLabel_webaddress
			// 
			this.linkLabel_webaddress.AutoSize = true;
			this.linkLabel_webaddress.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel_webaddress.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel_webaddress.Location = new System.Drawing.Point(109, 250);
			this.linkLabel_webaddress.Name = "linkLabel_webaddress";
			this.linkLabel_webaddress.Size = new System.Drawing.Size(208, 19);
			this.linkLabel_webaddress.TabIndex = 22;
			this.linkLabel_webaddress.TabStop = true;
			this.linkLabel_webaddress.Text = "www.vendor.example";
			this.linkLabel_webaddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_webaddress_LinkClicked);
			this.linkLabel_webaddress.Click += new System.EventHandler(this.label_edition_Click);
			// 
			// panel_about
			// 
			this.panel_about.Controls.Add(this.panel_back);
			this.panel_about.Controls.Add(this.label_editionNo);
			this.panel_about.Controls.Add(this.linkLabel_webaddress);
			this.panel_about.Controls.Add(this.label_right);
			this.panel_about.Controls.Add(this.label_emailaddress);
			this.panel_about.Controls.Add(this.label_email);
			this.panel_about.Controls.Add(this.label_web);
			this.panel_about.Controls.Add(this.label_phone);
			this.panel_about.Controls.Add(this.label_copyRight);
			this.panel_about.Controls.Add(this.label_edition);
			this.panel_about.Controls.Add(this.label_title);
			this.panel_about.Controls.Add(this.button_ok);
			this.panel_about.Location = new System.Drawing.Point(0, 0);
			this.panel_about.Name = "panel_about";
			this.panel_about.Size = new System.Drawing.Size(420, 339);
			this.panel_about.TabIndex = 1;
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
			this.label_emailaddress.Text = "info@distributor.example";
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
			// label_web
			// 
			this.label_web.AutoSize = true;
			this.label_web.BackColor = System.Drawing.Color.Transparent;
			this.label_web.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_web.Location = new System.Drawing.Point(46, 250);
			this.label_web.Name = "label_web";
			this.label_web.Size = new System.Drawing.Size(49, 19);
			this.label_web.TabIndex = 18;
			this.label_web.Text = "Web:";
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
			this.label_copyRight.Text = "Copyright @ExampleMaker";
			this.label_copyRight.Visible = false;
			// 
			// label_edition
			// 
			this.label_edition.AutoSize = true;
			this.label_edition.BackColor = System.Drawing.Color.Transparent;
			this.label_edition.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_edition.Location = new System.Drawing.Point(88, 195);
			this.label_edition.Name = "label_edition";
			this.label_edition.Size = new System.Drawing.Size(205, 19);
			this.label_edition.TabIndex = 15;
			this.label_edition.Text = "Standard Edition Version:";
			this.label_edition.Click += new System.EventHandler(this.label_edition_Click);
			// 
			// label_title
			// 
			this.label_title.AutoSize = true;
			this.label_title.BackColor = System.Drawing.Color.Transparent;
			this.label_title.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_title.Location = new System.Drawing.Point(103, 154);
			this.label_title.Name = "label_title";
			this.label_title.Size = new System.Drawing.Size(200, 28);
			this.label_title.TabIndex = 14;
			this.label_title.Text = "DiaCAm Preview";
			// 
			// button_ok
			// 
			this.button_ok.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_ok.Location = new System.Drawing.Point(292, 310);
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(71, 23);
			this.button_ok.TabIndex = 12;
			this.button_ok.Text = "ok";
			this.button_ok.UseVisualStyleBackColor = true;
			this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
			// 
			// FormAboutMinIRPRV
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(420, 339);
			this.Controls.Add(this.panel_about);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAboutMinIRPRV";
			this.Text = "About";
			this.panel_about.ResumeLayout(false);
			this.panel_about.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		public FormAboutMinIRPRV(FormMain fm)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.fm = fm;
			// Overrides the designer text, so this is the version the user actually sees.
			label_editionNo.Text = "1.08.09";

			// fm is dereferenced here, so it must not be null.
			fm.aFunction.setSystemICON(this);
		}

		private void linkLabel_address_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string mailer = ReadRegedit();
			try{  
				Process.Start(mailer,"www.vendor.example");
			}
			catch(Exception){
			}
		}

		private void label_mail_Click(object sender, System.EventArgs e)
		{

		}

		private string ReadRegedit()
		{
			RegistryKey my   = Registry.ClassesRoot;
			// Looks up the default value of HKCR\http\shell\open\command; if the key or value is
			// absent, the fallback name is returned.
			RegistryKey sub  = my.OpenSubKey(@"http\shell\open\command");
			if (sub == null || sub.GetValue("") == null)
				return "iexplore.exe";
			String      temp = sub.GetValue("").ToString();

			String[] split = temp.Split('"');
			string s;
			string exe;
			int i;
			foreach(string str in split){
				s = str.ToString().ToLower();
				exe = ".exe";
				// Pieces are lower-cased first; an empty piece is skipped because ".exe" contains
				// the empty string. Example: "c:\x\b.exe" -url "%1" splits into "", "c:\x\b.exe",
				// " -url ", "%1", "".
				if(!(exe.Contains(s))){
					// Trims one trailing character per pass until the text ends in .exe; a piece
					// with no .exe shrinks to the empty string, which File.Exists rejects, so only
					// an existing .exe path is returned.
					for (i = s.Length; i > 0; i--)
					{
						if (s.EndsWith(".exe", true, null))
						{
							break;
						}
						else
						{
							s = s.Substring(0, i - 1);
						}
					}
					if(File.Exists(s))
						return s;
				}
			}

			return "iexplore.exe";
		}

		private void label_edition_Click(object sender, System.EventArgs e)
		{

		}

		private void linkLabel_webaddress_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string mailer = ReadRegedit();
			try{  
				// Any failure to start the program is swallowed, so the click then does nothing.
				Process.Start(mailer,"www.vendor.example");
			}
			catch(Exception){
			}
		}

		private void button_ok_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
