namespace MileRex.UserControls.Vidzard.Panel_Middle {
	public partial class UserC_Report_View : System.Windows.Forms.UserControl {
		/// <summary>
		/// 必须的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			this.panel_ReportHead = new System.Windows.Forms.Panel();
			this.label_ReportHeader_wizard_L20002 = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.textBox_subTitle = new System.Windows.Forms.TextBox();
			this.label_subTitle_L200011 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.textBox_ReportTitle_wizard = new System.Windows.Forms.TextBox();
			this.label_ReportTitle_Wizard_L20001 = new System.Windows.Forms.Label();
			this.textBox_Summation_Wizard = new System.Windows.Forms.TextBox();
			this.label_Summation_Wizard_L20003 = new System.Windows.Forms.Label();
			this.textBox_ReportHeaderTxt_Wizard = new System.Windows.Forms.TextBox();
			this.pictureBox_Logo_Wizard = new System.Windows.Forms.PictureBox();
			this.button_SelectLogo_Wizard_L20005 = new System.Windows.Forms.Button();
			this.panel_Content = new System.Windows.Forms.Panel();
			this.panel_templateImage = new System.Windows.Forms.Panel();
			this.panel_tail = new System.Windows.Forms.Panel();
			this.checkBox_AddCover_Wizard = new System.Windows.Forms.CheckBox();
			this.textBox_Footer_Wizard = new System.Windows.Forms.TextBox();
			this.label_ReportFooter_wizard_L20006 = new System.Windows.Forms.Label();
			this.textBox_Remarks_Wizard = new System.Windows.Forms.TextBox();
			this.label_ReportRemarks_wizard_L20004 = new System.Windows.Forms.Label();
			this.panel_ReportHead.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo_Wizard)).BeginInit();
			this.panel_Content.SuspendLayout();
			this.panel_tail.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_ReportHead
			// 
			this.panel_ReportHead.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_ReportHead.Controls.Add(this.label_ReportHeader_wizard_L20002);
			this.panel_ReportHead.Controls.Add(this.tableLayoutPanel1);
			this.panel_ReportHead.Controls.Add(this.textBox_Summation_Wizard);
			this.panel_ReportHead.Controls.Add(this.label_Summation_Wizard_L20003);
			this.panel_ReportHead.Controls.Add(this.textBox_ReportHeaderTxt_Wizard);
			this.panel_ReportHead.Controls.Add(this.pictureBox_Logo_Wizard);
			this.panel_ReportHead.Controls.Add(this.button_SelectLogo_Wizard_L20005);
			this.panel_ReportHead.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_ReportHead.Location = new System.Drawing.Point(0, 0);
			this.panel_ReportHead.Name = "panel_ReportHead";
			this.panel_ReportHead.Size = new System.Drawing.Size(986, 92);
			this.panel_ReportHead.TabIndex = 3;
			// 
			// label_ReportHeader_wizard_L20002
			// 
			this.label_ReportHeader_wizard_L20002.AutoSize = true;
			this.label_ReportHeader_wizard_L20002.Location = new System.Drawing.Point(2, 46);
			this.label_ReportHeader_wizard_L20002.Name = "label_ReportHeader_wizard_L20002";
			this.label_ReportHeader_wizard_L20002.Size = new System.Drawing.Size(41, 12);
			this.label_ReportHeader_wizard_L20002.TabIndex = 6;
			this.label_ReportHeader_wizard_L20002.Text = "Header";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
			this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, -1);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(723, 43);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.textBox_subTitle);
			this.panel2.Controls.Add(this.label_subTitle_L200011);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(723, 0);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1, 43);
			this.panel2.TabIndex = 1;
			// 
			// textBox_subTitle
			// 
			this.textBox_subTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_subTitle.Location = new System.Drawing.Point(12, 20);
			this.textBox_subTitle.Name = "textBox_subTitle";
			this.textBox_subTitle.Size = new System.Drawing.Size(0, 21);
			this.textBox_subTitle.TabIndex = 10;
			this.textBox_subTitle.TextChanged += new System.EventHandler(this.textBox_subTitle_TextChanged);
			// 
			// label_subTitle_L200011
			// 
			this.label_subTitle_L200011.AutoSize = true;
			this.label_subTitle_L200011.Location = new System.Drawing.Point(10, 4);
			this.label_subTitle_L200011.Name = "label_subTitle_L200011";
			this.label_subTitle_L200011.Size = new System.Drawing.Size(59, 12);
			this.label_subTitle_L200011.TabIndex = 11;
			this.label_subTitle_L200011.Text = "Sub Title";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.textBox_ReportTitle_wizard);
			this.panel1.Controls.Add(this.label_ReportTitle_Wizard_L20001);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(723, 43);
			this.panel1.TabIndex = 0;
			// 
			// textBox_ReportTitle_wizard
			// 
			this.textBox_ReportTitle_wizard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_ReportTitle_wizard.Location = new System.Drawing.Point(3, 20);
			this.textBox_ReportTitle_wizard.Name = "textBox_ReportTitle_wizard";
			this.textBox_ReportTitle_wizard.Size = new System.Drawing.Size(702, 21);
			this.textBox_ReportTitle_wizard.TabIndex = 1;
			this.textBox_ReportTitle_wizard.TextChanged += new System.EventHandler(this.textBox_ReportTitle_wizard_TextChanged);
			// 
			// label_ReportTitle_Wizard_L20001
			// 
			this.label_ReportTitle_Wizard_L20001.AutoSize = true;
			this.label_ReportTitle_Wizard_L20001.Location = new System.Drawing.Point(1, 4);
			this.label_ReportTitle_Wizard_L20001.Name = "label_ReportTitle_Wizard_L20001";
			this.label_ReportTitle_Wizard_L20001.Size = new System.Drawing.Size(35, 12);
			this.label_ReportTitle_Wizard_L20001.TabIndex = 7;
			this.label_ReportTitle_Wizard_L20001.Text = "Title";
			// 
			// textBox_Summation_Wizard
			// 
			this.textBox_Summation_Wizard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_Summation_Wizard.Location = new System.Drawing.Point(5, 111);
			this.textBox_Summation_Wizard.Multiline = true;
			this.textBox_Summation_Wizard.Name = "textBox_Summation_Wizard";
			this.textBox_Summation_Wizard.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox_Summation_Wizard.Size = new System.Drawing.Size(191, 22);
			this.textBox_Summation_Wizard.TabIndex = 3;
			this.textBox_Summation_Wizard.Visible = false;
			this.textBox_Summation_Wizard.TextChanged += new System.EventHandler(this.textBox_Summation_Wizard_TextChanged);
			// 
			// label_Summation_Wizard_L20003
			// 
			this.label_Summation_Wizard_L20003.AutoSize = true;
			this.label_Summation_Wizard_L20003.Location = new System.Drawing.Point(2, 96);
			this.label_Summation_Wizard_L20003.Name = "label_Summation_Wizard_L20003";
			this.label_Summation_Wizard_L20003.Size = new System.Drawing.Size(59, 12);
			this.label_Summation_Wizard_L20003.TabIndex = 9;
			this.label_Summation_Wizard_L20003.Text = "Summation";
			this.label_Summation_Wizard_L20003.Visible = false;
			// 
			// textBox_ReportHeaderTxt_Wizard
			// 
			this.textBox_ReportHeaderTxt_Wizard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_ReportHeaderTxt_Wizard.Location = new System.Drawing.Point(4, 61);
			this.textBox_ReportHeaderTxt_Wizard.Name = "textBox_ReportHeaderTxt_Wizard";
			this.textBox_ReportHeaderTxt_Wizard.Size = new System.Drawing.Size(704, 21);
			this.textBox_ReportHeaderTxt_Wizard.TabIndex = 2;
			this.textBox_ReportHeaderTxt_Wizard.TextChanged += new System.EventHandler(this.textBox_ReportHeaderTxt_Wizard_TextChanged);
			// 
			// pictureBox_Logo_Wizard
			// 
			this.pictureBox_Logo_Wizard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox_Logo_Wizard.BackColor = System.Drawing.Color.White;
			this.pictureBox_Logo_Wizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox_Logo_Wizard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox_Logo_Wizard.Location = new System.Drawing.Point(898, 6);
			this.pictureBox_Logo_Wizard.Name = "pictureBox_Logo_Wizard";
			this.pictureBox_Logo_Wizard.Size = new System.Drawing.Size(80, 76);
			this.pictureBox_Logo_Wizard.TabIndex = 4;
			this.pictureBox_Logo_Wizard.TabStop = false;
			// 
			// button_SelectLogo_Wizard_L20005
			// 
			this.button_SelectLogo_Wizard_L20005.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button_SelectLogo_Wizard_L20005.Location = new System.Drawing.Point(812, 59);
			this.button_SelectLogo_Wizard_L20005.Name = "button_SelectLogo_Wizard_L20005";
			this.button_SelectLogo_Wizard_L20005.Size = new System.Drawing.Size(80, 23);
			this.button_SelectLogo_Wizard_L20005.TabIndex = 4;
			this.button_SelectLogo_Wizard_L20005.Text = "Logo ...";
			this.button_SelectLogo_Wizard_L20005.UseVisualStyleBackColor = true;
			this.button_SelectLogo_Wizard_L20005.Click += new System.EventHandler(this.button_SelectLogo_Wizard_Click);
			// 
			// panel_Content
			// 
			this.panel_Content.AllowDrop = true;
			this.panel_Content.BackColor = System.Drawing.Color.White;
			this.panel_Content.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_Content.Controls.Add(this.panel_templateImage);
			this.panel_Content.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Content.Location = new System.Drawing.Point(0, 92);
			this.panel_Content.Name = "panel_Content";
			this.panel_Content.Size = new System.Drawing.Size(986, 497);
			this.panel_Content.TabIndex = 4;
			this.panel_Content.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel_Content_DragDrop);
			this.panel_Content.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel_Content_DragEnter);
			// 
			// panel_templateImage
			// 
			this.panel_templateImage.AllowDrop = true;
			this.panel_templateImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.panel_templateImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel_templateImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_templateImage.Location = new System.Drawing.Point(249, 0);
			this.panel_templateImage.Name = "panel_templateImage";
			this.panel_templateImage.Size = new System.Drawing.Size(499, 493);
			this.panel_templateImage.TabIndex = 0;
			this.panel_templateImage.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel_templateImage_DragDrop);
			this.panel_templateImage.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel_templateImage_DragEnter);
			// 
			// panel_tail
			// 
			this.panel_tail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_tail.Controls.Add(this.checkBox_AddCover_Wizard);
			this.panel_tail.Controls.Add(this.textBox_Footer_Wizard);
			this.panel_tail.Controls.Add(this.label_ReportFooter_wizard_L20006);
			this.panel_tail.Controls.Add(this.textBox_Remarks_Wizard);
			this.panel_tail.Controls.Add(this.label_ReportRemarks_wizard_L20004);
			this.panel_tail.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_tail.Location = new System.Drawing.Point(0, 589);
			this.panel_tail.Name = "panel_tail";
			this.panel_tail.Size = new System.Drawing.Size(986, 46);
			this.panel_tail.TabIndex = 5;
			// 
			// checkBox_AddCover_Wizard
			// 
			this.checkBox_AddCover_Wizard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBox_AddCover_Wizard.AutoSize = true;
			this.checkBox_AddCover_Wizard.Location = new System.Drawing.Point(859, 74);
			this.checkBox_AddCover_Wizard.Name = "checkBox_AddCover_Wizard";
			this.checkBox_AddCover_Wizard.Size = new System.Drawing.Size(120, 16);
			this.checkBox_AddCover_Wizard.TabIndex = 7;
			this.checkBox_AddCover_Wizard.Text = "Add report cover";
			this.checkBox_AddCover_Wizard.UseVisualStyleBackColor = true;
			this.checkBox_AddCover_Wizard.Visible = false;
			// 
			// textBox_Footer_Wizard
			// 
			this.textBox_Footer_Wizard.Location = new System.Drawing.Point(6, 19);
			this.textBox_Footer_Wizard.Name = "textBox_Footer_Wizard";
			this.textBox_Footer_Wizard.Size = new System.Drawing.Size(340, 21);
			this.textBox_Footer_Wizard.TabIndex = 6;
			this.textBox_Footer_Wizard.TextChanged += new System.EventHandler(this.textBox_Footer_Wizard_TextChanged);
			// 
			// label_ReportFooter_wizard_L20006
			// 
			this.label_ReportFooter_wizard_L20006.AutoSize = true;
			this.label_ReportFooter_wizard_L20006.Location = new System.Drawing.Point(3, 5);
			this.label_ReportFooter_wizard_L20006.Name = "label_ReportFooter_wizard_L20006";
			this.label_ReportFooter_wizard_L20006.Size = new System.Drawing.Size(41, 12);
			this.label_ReportFooter_wizard_L20006.TabIndex = 2;
			this.label_ReportFooter_wizard_L20006.Text = "Footer";
			// 
			// textBox_Remarks_Wizard
			// 
			this.textBox_Remarks_Wizard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_Remarks_Wizard.Location = new System.Drawing.Point(568, 57);
			this.textBox_Remarks_Wizard.Multiline = true;
			this.textBox_Remarks_Wizard.Name = "textBox_Remarks_Wizard";
			this.textBox_Remarks_Wizard.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox_Remarks_Wizard.Size = new System.Drawing.Size(158, 33);
			this.textBox_Remarks_Wizard.TabIndex = 5;
			this.textBox_Remarks_Wizard.Visible = false;
			this.textBox_Remarks_Wizard.TextChanged += new System.EventHandler(this.textBox_Remarks_Wizard_TextChanged);
			// 
			// label_ReportRemarks_wizard_L20004
			// 
			this.label_ReportRemarks_wizard_L20004.AutoSize = true;
			this.label_ReportRemarks_wizard_L20004.Location = new System.Drawing.Point(566, 42);
			this.label_ReportRemarks_wizard_L20004.Name = "label_ReportRemarks_wizard_L20004";
			this.label_ReportRemarks_wizard_L20004.Size = new System.Drawing.Size(47, 12);
			this.label_ReportRemarks_wizard_L20004.TabIndex = 0;
			this.label_ReportRemarks_wizard_L20004.Text = "Remarks";
			this.label_ReportRemarks_wizard_L20004.Visible = false;
			// 
			// UserC_Report_View
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panel_Content);
			this.Controls.Add(this.panel_tail);
			this.Controls.Add(this.panel_ReportHead);
			this.Name = "UserC_Report_View";
			this.Size = new System.Drawing.Size(986, 635);
			this.SizeChanged += new System.EventHandler(this.UserC_Report_View_SizeChanged);
			this.panel_ReportHead.ResumeLayout(false);
			this.panel_ReportHead.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo_Wizard)).EndInit();
			this.panel_Content.ResumeLayout(false);
			this.panel_tail.ResumeLayout(false);
			this.panel_tail.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel_ReportHead;
		private System.Windows.Forms.Label label_ReportHeader_wizard_L20002;
		private System.Windows.Forms.TextBox textBox_ReportHeaderTxt_Wizard;
		private System.Windows.Forms.PictureBox pictureBox_Logo_Wizard;
		private System.Windows.Forms.Button button_SelectLogo_Wizard_L20005;
		private System.Windows.Forms.Label label_ReportTitle_Wizard_L20001;
		private System.Windows.Forms.TextBox textBox_ReportTitle_wizard;
		private System.Windows.Forms.Panel panel_Content;
		private System.Windows.Forms.Panel panel_tail;
		private System.Windows.Forms.Label label_ReportRemarks_wizard_L20004;
		private System.Windows.Forms.TextBox textBox_Remarks_Wizard;
		private System.Windows.Forms.Label label_ReportFooter_wizard_L20006;
		private System.Windows.Forms.TextBox textBox_Footer_Wizard;
		private System.Windows.Forms.TextBox textBox_Summation_Wizard;
		private System.Windows.Forms.Label label_Summation_Wizard_L20003;
		private System.Windows.Forms.CheckBox checkBox_AddCover_Wizard;
		private System.Windows.Forms.Panel panel_templateImage;
		private System.Windows.Forms.TextBox textBox_subTitle;
		private System.Windows.Forms.Label label_subTitle_L200011;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;
	}
}
