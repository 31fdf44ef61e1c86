/*
 * Shows an about panel whose labels are placed at fixed positions over a background image. The
 * constructor builds the controls, stores fm, then passes the control to
 * fm.languageFun.setControlLanguage, so texts set in InitializeComponent may be replaced there.
 * label_right, label_emailaddress, label_email, label_phone and label_copyRight start hidden.
 * Clicking the web link starts a process on the link's text, and ok closes the form hosting this
 * control.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;


namespace MileRex.UserControls.About
{
    public class UserC_AboutFRA : UserControl
    {

        #region-- DECLARE -------------------------------------------------------------

        FormMain fm;
        private System.ComponentModel.IContainer components = null;

#endregion-- DECLARE -------------------------------------------------------------

        #region-- init -------------------------------------------------------------
        private Panel panel_about;
        public Label label_editionNo;
        private LinkLabel linkLabel_webaddress;
        private Label label_right;
        private Label label_emailaddress;
        private Label label_email;
        private Label label_web;
        private Label label_phone;
        private Label label_copyRight;
        private Label label_edition;
        public Label label_title;
        private Button button_ok;

        #endregion

        #region-- Con ----------------------------------------------------------------
        public UserC_AboutFRA(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            // Runs after InitializeComponent so every child control already exists when the
            // language is applied.
            fm.languageFun.setControlLanguage(this);

        }

        #region--Link--
        private void linkLabel_webaddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel_webaddress.LinkVisited = true;
            // Uses the link's visible text as the target, so a change to that text changes what is
            // opened.
            System.Diagnostics.Process.Start(this.linkLabel_webaddress.Text);

        }

#endregion
        private void button_ok_Click(object sender, EventArgs e)
        {
            // Closes the whole containing form, not just this control.
            this.FindForm().Close();
        }
#endregion--con------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.panel_about = new System.Windows.Forms.Panel();
            this.label_editionNo = new System.Windows.Forms.Label();
            this.linkLabel_webaddress = new System.Windows.Forms.LinkLabel();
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
            // panel_about
            // 
            this.panel_about.BackgroundImage = global::MileRex.Properties.Resources.CA_about;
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
            this.panel_about.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_about.Location = new System.Drawing.Point(0, 0);
            this.panel_about.Name = "panel_about";
            this.panel_about.Size = new System.Drawing.Size(411, 340);
            this.panel_about.TabIndex = 1;
            // 
            // label_editionNo
            // 
            this.label_editionNo.AutoSize = true;
            this.label_editionNo.BackColor = System.Drawing.Color.Transparent;
            this.label_editionNo.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_editionNo.Location = new System.Drawing.Point(258, 159);
            this.label_editionNo.Name = "label_editionNo";
            this.label_editionNo.Size = new System.Drawing.Size(73, 19);
            this.label_editionNo.TabIndex = 23;
            this.label_editionNo.Text = "1.02.13S";

            // 
            // linkLabel_webaddress
            // 
            this.linkLabel_webaddress.AutoSize = true;
            this.linkLabel_webaddress.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_webaddress.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.linkLabel_webaddress.Location = new System.Drawing.Point(109, 238);
            this.linkLabel_webaddress.Name = "linkLabel_webaddress";
            this.linkLabel_webaddress.Size = new System.Drawing.Size(209, 19);
            this.linkLabel_webaddress.TabIndex = 22;
            this.linkLabel_webaddress.TabStop = true;
            this.linkLabel_webaddress.Text = "www.meridian-instruments.example";
            this.linkLabel_webaddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_webaddress_LinkClicked);
            // 
            // label_right
            // 
            this.label_right.AutoSize = true;
            this.label_right.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
            this.label_emailaddress.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_emailaddress.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label_emailaddress.Location = new System.Drawing.Point(562, 482);
            this.label_emailaddress.Name = "label_emailaddress";
            this.label_emailaddress.Size = new System.Drawing.Size(121, 19);
            this.label_emailaddress.TabIndex = 20;
            this.label_emailaddress.Text = "info@nordwerk.example";
            this.label_emailaddress.Visible = false;
            // 
            // label_email
            // 
            this.label_email.AutoSize = true;
            this.label_email.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
            this.label_web.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_web.Location = new System.Drawing.Point(46, 238);
            this.label_web.Name = "label_web";
            this.label_web.Size = new System.Drawing.Size(49, 19);
            this.label_web.TabIndex = 18;
            this.label_web.Text = "Web:";
            // 
            // label_phone
            // 
            this.label_phone.AutoSize = true;
            this.label_phone.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_phone.Location = new System.Drawing.Point(54, 513);
            this.label_phone.Name = "label_phone";
            this.label_phone.Size = new System.Drawing.Size(202, 19);
            this.label_phone.TabIndex = 17;
            this.label_phone.Text = "Tel.:      0049-0000-000000";
            this.label_phone.Visible = false;
            // 
            // label_copyRight
            // 
            this.label_copyRight.AutoSize = true;
            this.label_copyRight.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_copyRight.Location = new System.Drawing.Point(114, 468);
            this.label_copyRight.Name = "label_copyRight";
            this.label_copyRight.Size = new System.Drawing.Size(172, 19);
            this.label_copyRight.TabIndex = 16;
            this.label_copyRight.Text = "Copyright @RayCAm";
            this.label_copyRight.Visible = false;
            // 
            // label_edition
            // 
            this.label_edition.AutoSize = true;
            this.label_edition.BackColor = System.Drawing.Color.Transparent;
            this.label_edition.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_edition.Location = new System.Drawing.Point(46, 159);
            this.label_edition.Name = "label_edition";
            this.label_edition.Size = new System.Drawing.Size(206, 19);
            this.label_edition.TabIndex = 15;
            this.label_edition.Text = "Standard Edition Version:";
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.BackColor = System.Drawing.Color.Transparent;
            this.label_title.Font = new System.Drawing.Font("Arial", 18F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_title.Location = new System.Drawing.Point(103, 118);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(184, 28);
            this.label_title.TabIndex = 14;
            this.label_title.Text = "RayCAm report";
            // 
            // button_ok
            // 
            this.button_ok.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.button_ok.Location = new System.Drawing.Point(292, 306);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(71, 25);
            this.button_ok.TabIndex = 12;
            this.button_ok.Text = "ok";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // UserC_AboutFRA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_about);
            this.Name = "UserC_AboutFRA";
            this.Size = new System.Drawing.Size(411, 340);
            this.panel_about.ResumeLayout(false);
            this.panel_about.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
