/*
 * Shows an about panel whose centered labels sit in a one-column, seven-row table of fixed-height
 * rows. The constructor builds the controls and stores fm, then replaces the designer's edition
 * text with what fm.aFunction.initFormValue returns. Clicking the web link starts a process on the
 * link's text, clicking the e-mail label hands its text to fm.aFunction.linkEmail, and ok closes
 * the form hosting this control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace MileRex.UserControls.About
{
    public class UserC_AboutDEU : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public Label label_editionNo;
        private Button button_ok;
        private Panel panel_about;
        private LinkLabel linkLabel_webaddress;
        private Label label_right;
        private Label label_emailaddress;
        private Label label_phone;
        private Label label_copyRight;
        private Label label_title;
        private TableLayoutPanel tableLayoutPanel_layout;
        FormMain fm;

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
            this.label_editionNo = new System.Windows.Forms.Label();
            this.button_ok = new System.Windows.Forms.Button();
            this.panel_about = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_layout = new System.Windows.Forms.TableLayoutPanel();
            this.linkLabel_webaddress = new System.Windows.Forms.LinkLabel();
            this.label_title = new System.Windows.Forms.Label();
            this.label_right = new System.Windows.Forms.Label();
            this.label_copyRight = new System.Windows.Forms.Label();
            this.label_phone = new System.Windows.Forms.Label();
            this.label_emailaddress = new System.Windows.Forms.Label();
            this.panel_about.SuspendLayout();
            this.tableLayoutPanel_layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_editionNo
            // 
            this.label_editionNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_editionNo.AutoSize = true;
            this.label_editionNo.BackColor = System.Drawing.Color.Transparent;
            this.label_editionNo.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_editionNo.Location = new System.Drawing.Point(173, 81);
            this.label_editionNo.Name = "label_editionNo";
            this.label_editionNo.Size = new System.Drawing.Size(73, 19);
            this.label_editionNo.TabIndex = 13;
            this.label_editionNo.Text = "1.02.13S";
            // 
            // button_ok
            // 
            this.button_ok.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.button_ok.Location = new System.Drawing.Point(307, 307);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 11;
            this.button_ok.Text = "ok";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // panel_about
            // 
            this.panel_about.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_about.BackgroundImage = global::MileRex.Properties.Resources.IcBackground1;
            this.panel_about.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_about.Controls.Add(this.tableLayoutPanel_layout);
            this.panel_about.Controls.Add(this.button_ok);
            this.panel_about.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_about.Location = new System.Drawing.Point(0, 0);
            this.panel_about.Name = "panel_about";
            this.panel_about.Size = new System.Drawing.Size(425, 342);
            this.panel_about.TabIndex = 1;
            // 
            // tableLayoutPanel_layout
            // 
            this.tableLayoutPanel_layout.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_layout.ColumnCount = 1;
            this.tableLayoutPanel_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_layout.Controls.Add(this.linkLabel_webaddress, 0, 6);
            this.tableLayoutPanel_layout.Controls.Add(this.label_title, 0, 0);
            this.tableLayoutPanel_layout.Controls.Add(this.label_right, 0, 2);
            this.tableLayoutPanel_layout.Controls.Add(this.label_editionNo, 0, 3);
            this.tableLayoutPanel_layout.Controls.Add(this.label_copyRight, 0, 1);
            this.tableLayoutPanel_layout.Controls.Add(this.label_phone, 0, 4);
            this.tableLayoutPanel_layout.Controls.Add(this.label_emailaddress, 0, 5);
            this.tableLayoutPanel_layout.Location = new System.Drawing.Point(3, 88);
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
            this.tableLayoutPanel_layout.TabIndex = 16;
            // 
            // linkLabel_webaddress
            // 
            this.linkLabel_webaddress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabel_webaddress.AutoSize = true;
            this.linkLabel_webaddress.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.linkLabel_webaddress.Location = new System.Drawing.Point(150, 163);
            this.linkLabel_webaddress.Name = "linkLabel_webaddress";
            this.linkLabel_webaddress.Size = new System.Drawing.Size(119, 19);
            this.linkLabel_webaddress.TabIndex = 10;
            this.linkLabel_webaddress.TabStop = true;
            this.linkLabel_webaddress.Text = "www.nordwerk.example";
            this.linkLabel_webaddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_webaddress_LinkClicked);
            // 
            // label_title
            // 
            this.label_title.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_title.AutoSize = true;
            this.label_title.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_title.Location = new System.Drawing.Point(132, 3);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(154, 19);
            this.label_title.TabIndex = 0;
            this.label_title.Text = "IC-Report Software";
            // 
            // label_right
            // 
            this.label_right.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_right.AutoSize = true;
            this.label_right.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_right.Location = new System.Drawing.Point(114, 55);
            this.label_right.Name = "label_right";
            this.label_right.Size = new System.Drawing.Size(190, 19);
            this.label_right.TabIndex = 9;
            this.label_right.Text = "Alle Rechte vorbehalten";
            // 
            // label_copyRight
            // 
            this.label_copyRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_copyRight.AutoSize = true;
            this.label_copyRight.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_copyRight.Location = new System.Drawing.Point(76, 29);
            this.label_copyRight.Name = "label_copyRight";
            this.label_copyRight.Size = new System.Drawing.Size(267, 19);
            this.label_copyRight.TabIndex = 3;
            this.label_copyRight.Text = "Copyright NORDWERK GmbH_Co.KG";
            // 
            // label_phone
            // 
            this.label_phone.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_phone.AutoSize = true;
            this.label_phone.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_phone.Location = new System.Drawing.Point(120, 107);
            this.label_phone.Name = "label_phone";
            this.label_phone.Size = new System.Drawing.Size(178, 19);
            this.label_phone.TabIndex = 4;
            this.label_phone.Text = "Tel.:0049-0000-000000";
            // 
            // label_emailaddress
            // 
            this.label_emailaddress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_emailaddress.AutoSize = true;
            this.label_emailaddress.BackColor = System.Drawing.Color.Transparent;
            this.label_emailaddress.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_emailaddress.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label_emailaddress.Location = new System.Drawing.Point(149, 134);
            this.label_emailaddress.Name = "label_emailaddress";
            this.label_emailaddress.Size = new System.Drawing.Size(121, 19);
            this.label_emailaddress.TabIndex = 7;
            this.label_emailaddress.Text = "info@nordwerk.example";
            this.label_emailaddress.Click += new System.EventHandler(this.label_emailaddress_Click);
            // 
            // UserC_AboutDEU
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_about);
            this.Name = "UserC_AboutDEU";
            this.Size = new System.Drawing.Size(425, 342);
            this.panel_about.ResumeLayout(false);
            this.tableLayoutPanel_layout.ResumeLayout(false);
            this.tableLayoutPanel_layout.PerformLayout();
            this.ResumeLayout(false);

        }
        #region--------------con---------------
        public UserC_AboutDEU(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            // Must run after InitializeComponent and after fm is stored, because it writes
            // label_editionNo and reads fm.
            initFormValue();


        }
        #region--int.... --
        private void initFormValue()
        {
            label_editionNo.Text = fm.aFunction.initFormValue();
        }
        #endregion
        private void linkLabel_webaddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel_webaddress.LinkVisited = true;
            // Passes the link text itself to Process.Start, so the text must stay a string the
            // shell can open.
            System.Diagnostics.Process.Start(this.linkLabel_webaddress.Text);

        }
        private void button_ok_Click(object sender, EventArgs e)
        {
            // Closes the whole containing form, not just this control.
            this.FindForm().Close();
        }
        private void label_emailaddress_Click(object sender, EventArgs e)
        {
            // The label's displayed text is the value passed on, so editing it changes the address
            // used.
            fm.aFunction.linkEmail(label_emailaddress.Text);
        }
        #endregion---------con-------------------
    }
}
