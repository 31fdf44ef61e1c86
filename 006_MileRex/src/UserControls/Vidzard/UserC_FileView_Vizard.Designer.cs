namespace MileRex.UserControls.Vidzard
{
	partial class UserC_FileView_Vizard
	{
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
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel_fileView = new System.Windows.Forms.TableLayoutPanel();
			this.panel_Folder = new System.Windows.Forms.Panel();
			this.groupBox_filePath_L20043 = new System.Windows.Forms.GroupBox();
			this.textBox_Folder = new MileRex.Component.Com_textBox_scriptDisplay();
			this.button_openFolder = new System.Windows.Forms.Button();
			this.label_folderPath = new System.Windows.Forms.Label();
			this.label_folder = new System.Windows.Forms.Label();
			this.timer_initBind = new System.Windows.Forms.Timer(this.components);
			this.tableLayoutPanel_fileView.SuspendLayout();
			this.panel_Folder.SuspendLayout();
			this.groupBox_filePath_L20043.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel_fileView
			// 
			this.tableLayoutPanel_fileView.ColumnCount = 1;
			this.tableLayoutPanel_fileView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_fileView.Controls.Add(this.panel_Folder, 0, 0);
			this.tableLayoutPanel_fileView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_fileView.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel_fileView.Name = "tableLayoutPanel_fileView";
			this.tableLayoutPanel_fileView.RowCount = 2;
			this.tableLayoutPanel_fileView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
			this.tableLayoutPanel_fileView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_fileView.Size = new System.Drawing.Size(230, 647);
			this.tableLayoutPanel_fileView.TabIndex = 0;
			// 
			// panel_Folder
			// 
			this.panel_Folder.Controls.Add(this.groupBox_filePath_L20043);
			this.panel_Folder.Controls.Add(this.label_folderPath);
			this.panel_Folder.Controls.Add(this.label_folder);
			this.panel_Folder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Folder.Location = new System.Drawing.Point(3, 3);
			this.panel_Folder.Name = "panel_Folder";
			this.panel_Folder.Size = new System.Drawing.Size(224, 76);
			this.panel_Folder.TabIndex = 1;
			// 
			// groupBox_filePath_L20043
			// 
			this.groupBox_filePath_L20043.Controls.Add(this.textBox_Folder);
			this.groupBox_filePath_L20043.Controls.Add(this.button_openFolder);
			this.groupBox_filePath_L20043.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox_filePath_L20043.Location = new System.Drawing.Point(0, 0);
			this.groupBox_filePath_L20043.Name = "groupBox_filePath_L20043";
			this.groupBox_filePath_L20043.Size = new System.Drawing.Size(224, 64);
			this.groupBox_filePath_L20043.TabIndex = 3;
			this.groupBox_filePath_L20043.TabStop = false;
			this.groupBox_filePath_L20043.Text = "打开";
			// 
			// textBox_Folder
			// 
			this.textBox_Folder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_Folder.Location = new System.Drawing.Point(6, 29);
			this.textBox_Folder.Name = "textBox_Folder";
			this.textBox_Folder.ReadOnly = true;
			this.textBox_Folder.Size = new System.Drawing.Size(161, 21);
			this.textBox_Folder.TabIndex = 1;
			this.textBox_Folder.TextShowed = true;
			// 
			// button_openFolder
			// 
			this.button_openFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button_openFolder.Location = new System.Drawing.Point(173, 28);
			this.button_openFolder.Name = "button_openFolder";
			this.button_openFolder.Size = new System.Drawing.Size(45, 23);
			this.button_openFolder.TabIndex = 0;
			this.button_openFolder.Text = "...";
			this.button_openFolder.UseVisualStyleBackColor = true;
			this.button_openFolder.Click += new System.EventHandler(this.button_openFolder_Click);
			// 
			// label_folderPath
			// 
			this.label_folderPath.AutoSize = true;
			this.label_folderPath.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.label_folderPath.Location = new System.Drawing.Point(0, 64);
			this.label_folderPath.Name = "label_folderPath";
			this.label_folderPath.Size = new System.Drawing.Size(0, 12);
			this.label_folderPath.TabIndex = 2;
			this.label_folderPath.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_folder
			// 
			this.label_folder.AutoSize = true;
			this.label_folder.Location = new System.Drawing.Point(3, 26);
			this.label_folder.Name = "label_folder";
			this.label_folder.Size = new System.Drawing.Size(0, 12);
			this.label_folder.TabIndex = 1;
			// 
			// timer_initBind
			// 
			this.timer_initBind.Tick += new System.EventHandler(this.timer_initBind_Tick);
			// 
			// UserC_FileView_Vizard
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tableLayoutPanel_fileView);
			this.Name = "UserC_FileView_Vizard";
			this.Size = new System.Drawing.Size(230, 647);
			this.tableLayoutPanel_fileView.ResumeLayout(false);
			this.panel_Folder.ResumeLayout(false);
			this.panel_Folder.PerformLayout();
			this.groupBox_filePath_L20043.ResumeLayout(false);
			this.groupBox_filePath_L20043.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_fileView;
		private System.Windows.Forms.Button button_openFolder;
		private System.Windows.Forms.Panel panel_Folder;
		private System.Windows.Forms.Label label_folder;
		private System.Windows.Forms.Label label_folderPath;
		private System.Windows.Forms.GroupBox groupBox_filePath_L20043;
		private MileRex.Component.Com_textBox_scriptDisplay textBox_Folder;
		private System.Windows.Forms.Timer timer_initBind;
	}
}
