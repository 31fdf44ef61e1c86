/*
 * Builds an about panel: a one-column, seven-row table of centered labels over a background image,
 * plus a button that closes the hosting form. The constructor builds the controls, stores the main
 * form, sets the table font and edition text from it, and then passes itself to the main form's
 * language helper. The link and the mail label hand their current text to the main form's helpers
 * when clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.UserControls.About
{
    public class UserC_AboutZALSAFEN : UserControl
    {
        private IContainer components = (IContainer)null;
        private Panel panel_details;
        public Label label_edition;
        public LinkLabel linkLabel_address_zalsafen;
        public Label label_mail_zalsafen;
        public Button button_save_L0405;
        public Label label_telephone_sat;
        public Label label_saveRight_sat;
        public Label label_right_sat;
        public Label label_title_sat;
        private TableLayoutPanel tableLayoutPanel_layout;
        private FormMain fm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel_details = new Panel();
            this.tableLayoutPanel_layout = new TableLayoutPanel();
            this.label_right_sat = new Label();
            this.label_saveRight_sat = new Label();
            this.label_title_sat = new Label();
            this.linkLabel_address_zalsafen = new LinkLabel();
            this.label_mail_zalsafen = new Label();
            this.label_telephone_sat = new Label();
            this.label_edition = new Label();
            this.button_save_L0405 = new Button();
            this.panel_details.SuspendLayout();
            this.tableLayoutPanel_layout.SuspendLayout();
            this.SuspendLayout();
            this.panel_details.BackColor = SystemColors.Menu;
            this.panel_details.BackgroundImage = (Image)Properties.Resources.ZalsafenBg;
            this.panel_details.Controls.Add((Control)this.tableLayoutPanel_layout);
            this.panel_details.Controls.Add((Control)this.button_save_L0405);
            this.panel_details.Dock = DockStyle.Fill;
            this.panel_details.Location = new Point(0, 0);
            this.panel_details.Name = "panel_details";
            this.panel_details.Size = new Size(410, 342);
            this.panel_details.TabIndex = 9;
            this.tableLayoutPanel_layout.BackColor = Color.Transparent;
            this.tableLayoutPanel_layout.ColumnCount = 1;
            this.tableLayoutPanel_layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel_layout.Controls.Add((Control)this.label_right_sat, 0, 1);
            this.tableLayoutPanel_layout.Controls.Add((Control)this.label_saveRight_sat, 0, 2);
            this.tableLayoutPanel_layout.Controls.Add((Control)this.label_title_sat, 0, 0);
            this.tableLayoutPanel_layout.Controls.Add((Control)this.linkLabel_address_zalsafen, 0, 6);
            this.tableLayoutPanel_layout.Controls.Add((Control)this.label_mail_zalsafen, 0, 5);
            this.tableLayoutPanel_layout.Controls.Add((Control)this.label_telephone_sat, 0, 4);
            this.tableLayoutPanel_layout.Controls.Add((Control)this.label_edition, 0, 3);
            this.tableLayoutPanel_layout.Location = new Point(0, 97);
            this.tableLayoutPanel_layout.Name = "tableLayoutPanel_layout";
            this.tableLayoutPanel_layout.RowCount = 7;
            this.tableLayoutPanel_layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
            this.tableLayoutPanel_layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
            this.tableLayoutPanel_layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
            this.tableLayoutPanel_layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
            this.tableLayoutPanel_layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
            this.tableLayoutPanel_layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
            this.tableLayoutPanel_layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
            this.tableLayoutPanel_layout.Size = new Size(425, 188);
            this.tableLayoutPanel_layout.TabIndex = 15;
            this.label_right_sat.Anchor = AnchorStyles.None;
            this.label_right_sat.AutoSize = true;
            this.label_right_sat.BackColor = Color.Transparent;
            this.label_right_sat.Location = new Point(114, 33);
            this.label_right_sat.Margin = new Padding(0);
            this.label_right_sat.Name = "label_right_sat";
            this.label_right_sat.Size = new Size(197, 12);
            this.label_right_sat.TabIndex = 3;
            this.label_right_sat.Text = "Copyright  Northwind Thermal Ltd.";
            this.label_saveRight_sat.Anchor = AnchorStyles.None;
            this.label_saveRight_sat.AutoSize = true;
            this.label_saveRight_sat.BackColor = Color.Transparent;
            this.label_saveRight_sat.Location = new Point(153, 59);
            this.label_saveRight_sat.Margin = new Padding(0);
            this.label_saveRight_sat.Name = "label_saveRight_sat";
            this.label_saveRight_sat.Size = new Size(119, 12);
            this.label_saveRight_sat.TabIndex = 4;
            this.label_saveRight_sat.Text = "All rights reserved";
            this.label_title_sat.Anchor = AnchorStyles.None;
            this.label_title_sat.AutoSize = true;
            this.label_title_sat.BackColor = Color.Transparent;
            this.label_title_sat.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.label_title_sat.Location = new Point(135, 7);
            this.label_title_sat.Margin = new Padding(0);
            this.label_title_sat.Name = "label_title_sat";
            this.label_title_sat.Size = new Size(155, 12);
            this.label_title_sat.TabIndex = 0;
            this.label_title_sat.Text = "ZALSAFEN Reporter Professional";
            this.label_title_sat.Click += new EventHandler(this.label_title_sat001_Click);
            this.linkLabel_address_zalsafen.Anchor = AnchorStyles.None;
            this.linkLabel_address_zalsafen.AutoSize = true;
            this.linkLabel_address_zalsafen.BackColor = Color.Transparent;
            this.linkLabel_address_zalsafen.Location = new Point(132, 167);
            this.linkLabel_address_zalsafen.Margin = new Padding(0);
            this.linkLabel_address_zalsafen.Name = "linkLabel_address_zalsafen";
            this.linkLabel_address_zalsafen.Size = new Size(161, 12);
            this.linkLabel_address_zalsafen.TabIndex = 13;
            this.linkLabel_address_zalsafen.TabStop = true;
            this.linkLabel_address_zalsafen.Text = "www.thermalvendor.example";
            this.linkLabel_address_zalsafen.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_address_LinkClicked);
            this.label_mail_zalsafen.Anchor = AnchorStyles.None;
            this.label_mail_zalsafen.AutoSize = true;
            this.label_mail_zalsafen.BackColor = Color.Transparent;
            this.label_mail_zalsafen.ForeColor = SystemColors.Desktop;
            this.label_mail_zalsafen.Location = new Point(212, 138);
            this.label_mail_zalsafen.Margin = new Padding(0);
            this.label_mail_zalsafen.Name = "label_mail_zalsafen";
            this.label_mail_zalsafen.Size = new Size(0, 12);
            this.label_mail_zalsafen.TabIndex = 10;
            this.label_mail_zalsafen.Click += new EventHandler(this.label_mail_sat006_Click);
            this.label_telephone_sat.Anchor = AnchorStyles.None;
            this.label_telephone_sat.AutoSize = true;
            this.label_telephone_sat.BackColor = Color.Transparent;
            this.label_telephone_sat.Location = new Point(153, 111);
            this.label_telephone_sat.Margin = new Padding(0);
            this.label_telephone_sat.Name = "label_telephone_sat";
            this.label_telephone_sat.Size = new Size(119, 12);
            this.label_telephone_sat.TabIndex = 5;
            this.label_telephone_sat.Text = "Tel.: (555)010-0199";
            this.label_edition.Anchor = AnchorStyles.None;
            this.label_edition.AutoSize = true;
            this.label_edition.BackColor = Color.Transparent;
            this.label_edition.Location = new Point(201, 85);
            this.label_edition.Margin = new Padding(0);
            this.label_edition.Name = "label_edition";
            this.label_edition.Size = new Size(23, 12);
            this.label_edition.TabIndex = 1;
            this.label_edition.Text = "ALL";
            this.button_save_L0405.Location = new Point(307, 307);
            this.button_save_L0405.Name = "button_save_L0405";
            this.button_save_L0405.Size = new Size(75, 25);
            this.button_save_L0405.TabIndex = 8;
            this.button_save_L0405.Text = "确定";
            this.button_save_L0405.UseVisualStyleBackColor = true;
            this.button_save_L0405.Click += new EventHandler(this.button_save_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add((Control)this.panel_details);
            this.Name = "UserC_AboutZALSAFEN";
            this.Size = new Size(410, 342);
            this.panel_details.ResumeLayout(false);
            this.tableLayoutPanel_layout.ResumeLayout(false);
            this.tableLayoutPanel_layout.PerformLayout();
            this.ResumeLayout(false);
        }

        public UserC_AboutZALSAFEN(FormMain fm)
        {
            this.InitializeComponent();
            // Must be set before initFormValue, which reads the font and edition text through fm.
            this.fm = fm;
            this.initFormValue();
            fm.languageFun.setControlLanguage(this);
        }

        private void initFormValue()
        {
            // Keeps the main form's font family but fixes the size at 10 points.
            this.tableLayoutPanel_layout.Font = new Font(this.fm.dfm.font.FontFamily, 10f, FontStyle.Regular);
            this.label_edition.Text = this.fm.aFunction.initFormValue();
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        private void linkLabel_address_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marked visited before the text is handed on, whatever that call does.
            this.linkLabel_address_zalsafen.LinkVisited = true;
            this.fm.aFunction.linkWWW(this.linkLabel_address_zalsafen.Text);
        }

        private void label_mail_sat006_Click(object sender, EventArgs e)
        {
            // The designer assigns no text here, so this sends whatever text the label holds at
            // click time.
            this.fm.aFunction.linkEmail(this.label_mail_zalsafen.Text);
        }

        private void label_title_sat001_Click(object sender, EventArgs e)
        {
        }
    }
}
