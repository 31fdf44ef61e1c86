/*
 * Builds the about panel: seven labels in a one-column table over a resource background image.
 * Each label is anchored with no edges, which centres it in its row. Rows 0 to 6 hold title,
 * rights, reserved notice, telephone, mail, address link and edition. Dispose frees the components
 * container only when managed resources are released.
 */
namespace MileRex.ResourcesFile.About
{
    partial class UserC_AboutUIR
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_right_UIR002 = new System.Windows.Forms.Label();
            this.label_saveRight_UIR003 = new System.Windows.Forms.Label();
            this.label_title_UIR001 = new System.Windows.Forms.Label();
            this.linkLabel_address_UIR005 = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel_layout = new System.Windows.Forms.TableLayoutPanel();
            this.label_mail_UIR006 = new System.Windows.Forms.Label();
            this.label_telephone_UIR004 = new System.Windows.Forms.Label();
            this.label_edition_UIR = new System.Windows.Forms.Label();
            this.tableLayoutPanel_layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_right_UIR002
            // 
            this.label_right_UIR002.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_right_UIR002.AutoSize = true;
            this.label_right_UIR002.BackColor = System.Drawing.Color.Transparent;
            this.label_right_UIR002.Location = new System.Drawing.Point(102, 33);
            this.label_right_UIR002.Margin = new System.Windows.Forms.Padding(0);
            this.label_right_UIR002.Name = "label_right_UIR002";
            this.label_right_UIR002.Size = new System.Drawing.Size(221, 12);
            this.label_right_UIR002.TabIndex = 3;
            this.label_right_UIR002.Text = "版权所有 (C)示例红外科技有限公司";
            // 
            // label_saveRight_UIR003
            // 
            this.label_saveRight_UIR003.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_saveRight_UIR003.AutoSize = true;
            this.label_saveRight_UIR003.BackColor = System.Drawing.Color.Transparent;
            this.label_saveRight_UIR003.Location = new System.Drawing.Point(174, 59);
            this.label_saveRight_UIR003.Margin = new System.Windows.Forms.Padding(0);
            this.label_saveRight_UIR003.Name = "label_saveRight_UIR003";
            this.label_saveRight_UIR003.Size = new System.Drawing.Size(77, 12);
            this.label_saveRight_UIR003.TabIndex = 4;
            this.label_saveRight_UIR003.Text = "保留所有权利";
            // 
            // label_title_UIR001
            // 
            this.label_title_UIR001.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_title_UIR001.AutoSize = true;
            this.label_title_UIR001.BackColor = System.Drawing.Color.Transparent;
            this.label_title_UIR001.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_title_UIR001.Location = new System.Drawing.Point(162, 7);
            this.label_title_UIR001.Margin = new System.Windows.Forms.Padding(0);
            this.label_title_UIR001.Name = "label_title_UIR001";
            this.label_title_UIR001.Size = new System.Drawing.Size(101, 12);
            this.label_title_UIR001.TabIndex = 0;
            this.label_title_UIR001.Text = "示例红外报告系统";
            // 
            // linkLabel_address_UIR005
            // 
            this.linkLabel_address_UIR005.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabel_address_UIR005.AutoSize = true;
            this.linkLabel_address_UIR005.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_address_UIR005.Location = new System.Drawing.Point(168, 138);
            this.linkLabel_address_UIR005.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabel_address_UIR005.Name = "linkLabel_address_UIR005";
            this.linkLabel_address_UIR005.Size = new System.Drawing.Size(89, 12);
            this.linkLabel_address_UIR005.TabIndex = 13;
            this.linkLabel_address_UIR005.TabStop = true;
            this.linkLabel_address_UIR005.Text = "www.infrared-maker.example";
            this.linkLabel_address_UIR005.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_address_LinkClicked);
            // 
            // tableLayoutPanel_layout
            // 
            this.tableLayoutPanel_layout.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_layout.ColumnCount = 1;
            this.tableLayoutPanel_layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_layout.Controls.Add(this.label_right_UIR002, 0, 1);
            this.tableLayoutPanel_layout.Controls.Add(this.label_saveRight_UIR003, 0, 2);
            this.tableLayoutPanel_layout.Controls.Add(this.label_title_UIR001, 0, 0);
            this.tableLayoutPanel_layout.Controls.Add(this.label_telephone_UIR004, 0, 3);
            this.tableLayoutPanel_layout.Controls.Add(this.label_mail_UIR006, 0, 4);
            this.tableLayoutPanel_layout.Controls.Add(this.label_edition_UIR, 0, 6);
            this.tableLayoutPanel_layout.Controls.Add(this.linkLabel_address_UIR005, 0, 5);
            this.tableLayoutPanel_layout.Location = new System.Drawing.Point(0, 77);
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
            this.tableLayoutPanel_layout.TabIndex = 16;
            // 
            // label_mail_UIR006
            // 
            this.label_mail_UIR006.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_mail_UIR006.AutoSize = true;
            this.label_mail_UIR006.BackColor = System.Drawing.Color.Transparent;
            this.label_mail_UIR006.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label_mail_UIR006.Location = new System.Drawing.Point(159, 111);
            this.label_mail_UIR006.Margin = new System.Windows.Forms.Padding(0);
            this.label_mail_UIR006.Name = "label_mail_UIR006";
            this.label_mail_UIR006.Size = new System.Drawing.Size(107, 12);
            this.label_mail_UIR006.TabIndex = 10;
            this.label_mail_UIR006.Text = "market@infrared-maker.example";
            this.label_mail_UIR006.Click += new System.EventHandler(this.label_mail_sat006_Click);
            // 
            // label_telephone_UIR004
            // 
            this.label_telephone_UIR004.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_telephone_UIR004.AutoSize = true;
            this.label_telephone_UIR004.BackColor = System.Drawing.Color.Transparent;
            this.label_telephone_UIR004.Location = new System.Drawing.Point(147, 85);
            this.label_telephone_UIR004.Margin = new System.Windows.Forms.Padding(0);
            this.label_telephone_UIR004.Name = "label_telephone_UIR004";
            this.label_telephone_UIR004.Size = new System.Drawing.Size(131, 12);
            this.label_telephone_UIR004.TabIndex = 5;
            this.label_telephone_UIR004.Text = "电话:  00-00-55501234";
            // 
            // label_edition_UIR
            // 
            this.label_edition_UIR.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_edition_UIR.AutoSize = true;
            this.label_edition_UIR.BackColor = System.Drawing.Color.Transparent;
            this.label_edition_UIR.Location = new System.Drawing.Point(201, 167);
            this.label_edition_UIR.Margin = new System.Windows.Forms.Padding(0);
            this.label_edition_UIR.Name = "label_edition_UIR";
            this.label_edition_UIR.Size = new System.Drawing.Size(23, 12);
            this.label_edition_UIR.TabIndex = 1;
            this.label_edition_UIR.Text = "ALL";
            this.label_edition_UIR.Visible = false;
            // 
            // UserC_AboutUIR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::MileRex.Properties.Resources.UIR_About;
            this.Controls.Add(this.tableLayoutPanel_layout);
            this.Name = "UserC_AboutUIR";
            this.Size = new System.Drawing.Size(425, 342);
            this.tableLayoutPanel_layout.ResumeLayout(false);
            this.tableLayoutPanel_layout.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        public System.Windows.Forms.Label label_right_UIR002;
        public System.Windows.Forms.Label label_saveRight_UIR003;
        public System.Windows.Forms.Label label_title_UIR001;
        public System.Windows.Forms.LinkLabel linkLabel_address_UIR005;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_layout;
        public System.Windows.Forms.Label label_mail_UIR006;
        public System.Windows.Forms.Label label_telephone_UIR004;
        /// <summary>
        /// Starts hidden; its text is replaced at runtime from the main form's helper.
        /// </summary>
        public System.Windows.Forms.Label label_edition_UIR;
    }
}
