using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.FrameWork;
using MileRex.Data;
using System.Drawing.Imaging;
using MileRex.Component;


namespace MileRex.ResourcesFile.About
{
    public class UserC_AboutOmega : UserControl
    {
        private FormMain fm;//父窗体

        public UserC_AboutOmega(FormMain fm)
        {
            // Controls must exist before initFormValue writes to them.
            InitializeComponent();

            // The field is set before initFormValue runs, because that method reads everything
            // through it.
            this.fm = fm;
            //初始化窗体数据
            initFormValue();
            // Runs last, after the font and edition text are already in place.
            fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// 初始化窗体数据
        /// </summary>
        private void initFormValue()
        {
            // Labels in the table with no font of their own take this 10-point font from their
            // parent; label_title_sat sets its own font in the designer and keeps it.
            tableLayoutPanel_layout.Font = new System.Drawing.Font(fm.dfm.font.FontFamily, 10, FontStyle.Regular);
            label_edition.Text = fm.aFunction.initFormValue();
        }

        #region Event

        /// <summary>
        /// 鼠标连接Email事件触发器
        /// </summary>
        private void label_mail_sat006_Click(object sender, EventArgs e)
        {
            // Passes the label's visible text, so changing the label text changes the address
            // used; the designer starts this label hidden.
            fm.aFunction.linkEmail(label_mail_sat.Text);
        }

        /// <summary>
        /// 按确定按钮事件触发器
        /// </summary>
        private void button_save_L0405_Click(object sender, EventArgs e)
        {
            // Closes the hosting form, not just this control.
            this.FindForm().Close();
        }

        /// <summary>
        /// 鼠标连接www事件触发器
        /// </summary>
        private void linkLabel_address_sat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Switches the link to its visited colour before the main form's handler is called.
            this.linkLabel_address_sat.LinkVisited = true;

            fm.aFunction.linkWWW(linkLabel_address_sat.Text);
        }

        #endregion

        private void panel_details_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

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
            this.label_saveRight_sat = new System.Windows.Forms.Label();
            this.panel_details = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_layout = new System.Windows.Forms.TableLayoutPanel();
            this.label_right_sat = new System.Windows.Forms.Label();
            this.label_title_sat = new System.Windows.Forms.Label();
            this.linkLabel_address_sat = new System.Windows.Forms.LinkLabel();
            this.label_mail_sat = new System.Windows.Forms.Label();
            this.label_telephone_sat = new System.Windows.Forms.Label();
            this.label_edition = new System.Windows.Forms.Label();
            this.button_save_L0405 = new System.Windows.Forms.Button();
            this.panel_details.SuspendLayout();
            this.tableLayoutPanel_layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_saveRight_sat
            // 
            this.label_saveRight_sat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_saveRight_sat.AutoSize = true;
            this.label_saveRight_sat.BackColor = System.Drawing.Color.Transparent;
            this.label_saveRight_sat.Location = new System.Drawing.Point(153, 59);
            this.label_saveRight_sat.Margin = new System.Windows.Forms.Padding(0);
            this.label_saveRight_sat.Name = "label_saveRight_sat";
            this.label_saveRight_sat.Size = new System.Drawing.Size(119, 12);
            this.label_saveRight_sat.TabIndex = 4;
            this.label_saveRight_sat.Text = "All rights reserved";
            // 
            // panel_details
            // 
            this.panel_details.BackColor = System.Drawing.SystemColors.Menu;
            this.panel_details.BackgroundImage = MileRex.Properties.Resources.Omegabg;
            this.panel_details.Controls.Add(this.tableLayoutPanel_layout);
            this.panel_details.Controls.Add(this.button_save_L0405);
            this.panel_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_details.Location = new System.Drawing.Point(0, 0);
            this.panel_details.Name = "panel_details";
            this.panel_details.Size = new System.Drawing.Size(409, 290);
            this.panel_details.TabIndex = 10;
            this.panel_details.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_details_Paint);
            // 
            // tableLayoutPanel_layout
            // 
            this.tableLayoutPanel_layout.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_layout.ColumnCount = 1;
            this.tableLayoutPanel_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_layout.Controls.Add(this.label_right_sat, 0, 1);
            this.tableLayoutPanel_layout.Controls.Add(this.label_saveRight_sat, 0, 2);
            this.tableLayoutPanel_layout.Controls.Add(this.label_title_sat, 0, 0);
            this.tableLayoutPanel_layout.Controls.Add(this.label_edition, 0, 3);
            this.tableLayoutPanel_layout.Controls.Add(this.label_mail_sat, 0, 6);
            this.tableLayoutPanel_layout.Controls.Add(this.label_telephone_sat, 0, 5);
            this.tableLayoutPanel_layout.Controls.Add(this.linkLabel_address_sat, 0, 4);
            this.tableLayoutPanel_layout.Location = new System.Drawing.Point(0, 74);
            this.tableLayoutPanel_layout.Name = "tableLayoutPanel_layout";
            this.tableLayoutPanel_layout.RowCount = 7;
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel_layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_layout.Size = new System.Drawing.Size(425, 188);
            this.tableLayoutPanel_layout.TabIndex = 15;
            // 
            // label_right_sat
            // 
            this.label_right_sat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_right_sat.AutoSize = true;
            this.label_right_sat.BackColor = System.Drawing.Color.Transparent;
            this.label_right_sat.Location = new System.Drawing.Point(141, 33);
            this.label_right_sat.Margin = new System.Windows.Forms.Padding(0);
            this.label_right_sat.Name = "label_right_sat";
            this.label_right_sat.Size = new System.Drawing.Size(143, 12);
            this.label_right_sat.TabIndex = 3;
            this.label_right_sat.Text = "Sample Instruments Ltd. ";
            // 
            // label_title_sat
            // 
            this.label_title_sat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_title_sat.AutoSize = true;
            this.label_title_sat.BackColor = System.Drawing.Color.Transparent;
            this.label_title_sat.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_title_sat.Location = new System.Drawing.Point(153, 7);
            this.label_title_sat.Margin = new System.Windows.Forms.Padding(0);
            this.label_title_sat.Name = "label_title_sat";
            this.label_title_sat.Size = new System.Drawing.Size(119, 12);
            this.label_title_sat.TabIndex = 0;
            this.label_title_sat.Text = "IrReporter Software";
            // 
            // linkLabel_address_sat
            // 
            this.linkLabel_address_sat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabel_address_sat.AutoSize = true;
            this.linkLabel_address_sat.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_address_sat.Location = new System.Drawing.Point(171, 111);
            this.linkLabel_address_sat.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabel_address_sat.Name = "linkLabel_address_sat";
            this.linkLabel_address_sat.Size = new System.Drawing.Size(83, 12);
            this.linkLabel_address_sat.TabIndex = 13;
            this.linkLabel_address_sat.TabStop = true;
            this.linkLabel_address_sat.Text = "www.instruments.example";
            this.linkLabel_address_sat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_address_sat_LinkClicked);
            // 
            // label_mail_sat
            // 
            this.label_mail_sat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_mail_sat.AutoSize = true;
            this.label_mail_sat.BackColor = System.Drawing.Color.Transparent;
            this.label_mail_sat.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label_mail_sat.Location = new System.Drawing.Point(168, 167);
            this.label_mail_sat.Margin = new System.Windows.Forms.Padding(0);
            this.label_mail_sat.Name = "label_mail_sat";
            this.label_mail_sat.Size = new System.Drawing.Size(89, 12);
            this.label_mail_sat.TabIndex = 10;
            this.label_mail_sat.Text = "info@instruments.example";
            this.label_mail_sat.Visible = false;
            this.label_mail_sat.Click += new System.EventHandler(this.label_mail_sat006_Click);
            // 
            // label_telephone_sat
            // 
            this.label_telephone_sat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_telephone_sat.AutoSize = true;
            this.label_telephone_sat.BackColor = System.Drawing.Color.Transparent;
            this.label_telephone_sat.Location = new System.Drawing.Point(156, 138);
            this.label_telephone_sat.Margin = new System.Windows.Forms.Padding(0);
            this.label_telephone_sat.Name = "label_telephone_sat";
            this.label_telephone_sat.Size = new System.Drawing.Size(113, 12);
            this.label_telephone_sat.TabIndex = 5;
            this.label_telephone_sat.Text = "Tel.:+000-000-0000";
            this.label_telephone_sat.Visible = false;
            // 
            // label_edition
            // 
            this.label_edition.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_edition.AutoSize = true;
            this.label_edition.BackColor = System.Drawing.Color.Transparent;
            this.label_edition.Location = new System.Drawing.Point(201, 85);
            this.label_edition.Margin = new System.Windows.Forms.Padding(0);
            this.label_edition.Name = "label_edition";
            this.label_edition.Size = new System.Drawing.Size(23, 12);
            this.label_edition.TabIndex = 1;
            this.label_edition.Text = "ALL";
            // 
            // button_save_L0405
            // 
            this.button_save_L0405.Location = new System.Drawing.Point(311, 262);
            this.button_save_L0405.Name = "button_save_L0405";
            this.button_save_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_save_L0405.TabIndex = 8;
            this.button_save_L0405.Text = "确定";
            this.button_save_L0405.UseVisualStyleBackColor = true;
            this.button_save_L0405.Click += new System.EventHandler(this.button_save_L0405_Click);
            // 
            // UserC_AboutOmega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_details);
            this.Name = "UserC_AboutOmega";
            this.Size = new System.Drawing.Size(409, 290);
            this.panel_details.ResumeLayout(false);
            this.tableLayoutPanel_layout.ResumeLayout(false);
            this.tableLayoutPanel_layout.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Label label_saveRight_sat;
        private System.Windows.Forms.Panel panel_details;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_layout;
        public System.Windows.Forms.Label label_right_sat;
        public System.Windows.Forms.Label label_title_sat;
        public System.Windows.Forms.LinkLabel linkLabel_address_sat;
        public System.Windows.Forms.Label label_mail_sat;
        public System.Windows.Forms.Label label_telephone_sat;
        public System.Windows.Forms.Label label_edition;
        public System.Windows.Forms.Button button_save_L0405;
    }
}
