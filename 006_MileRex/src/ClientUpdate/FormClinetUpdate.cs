/*
 * Shows the application's current version and lets the user choose a .zip update file. The
 * constructor fills the current-version label from the main form, and the Open button records the
 * chosen path in both strUpdateFile and the read-only text box. Each click on Start flips
 * flagUpdateOver and enables or disables the Cancel button to match it, and Cancel closes the
 * window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;

namespace MileRex.ClientUpdate
{
    public class FormClinetUpdate : Form
    {

        /// <summary>
        /// Starts false, so the first Start click sets it true and leaves Cancel enabled; a second
        /// click sets it false and disables Cancel.
        /// </summary>
        private bool flagUpdateOver = false;
        /// <summary>
        /// Main form that supplies the current-version text through its aFunction member.
        /// </summary>
        FormMain fm;

        private AutoUpdate autoUpdate;
        /// <summary>
        /// Full path of the chosen .zip file; it stays null until a file is picked.
        /// </summary>
        private string strUpdateFile;
        private string strAppPath;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Button button_OpenFile;
        private System.Windows.Forms.TextBox textBox_updateFilePath;
        private System.Windows.Forms.Label label_selectUpdateFilePath;
        private System.Windows.Forms.Label label_strCurrentVersion;
        private System.Windows.Forms.Label label_strNewestVersion;
        private System.Windows.Forms.Label label_CurrentVesion;
        private System.Windows.Forms.Label label_newestVersion;
        private System.Windows.Forms.Button button_close;
         
        public FormClinetUpdate(FormMain fm)
        {
            // Must run first, because initControlState writes to labels that are only created
            // here.
            InitializeComponent();
            // Assigned before initControlState, which reads fm.aFunction.
            this.fm = fm;
            this.strAppPath = Application.ExecutablePath;
            initControlState();
        }

        public void initControlState()
        {
            // The newest-version label is cleared here, so the "newest" text from the designer
            // never appears.
            label_CurrentVesion.Text = fm.aFunction.initFormValue();
            label_newestVersion.Text = "";    
        }
       

        private void button_start_Click(object sender, EventArgs e)
        {
            flagUpdateOver = !flagUpdateOver;
            this.button_close.Enabled = flagUpdateOver;
            
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_OpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            // Only files with a .zip extension are listed.
            openDialog.Filter = "*.zip|*.zip";
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                // If the dialog is cancelled, both the field and the text box keep their previous
                // values.
                strUpdateFile = textBox_updateFilePath.Text = openDialog.FileName;
            }
        }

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
            this.button_start = new System.Windows.Forms.Button();
            this.button_OpenFile = new System.Windows.Forms.Button();
            this.textBox_updateFilePath = new System.Windows.Forms.TextBox();
            this.label_selectUpdateFilePath = new System.Windows.Forms.Label();
            this.label_strCurrentVersion = new System.Windows.Forms.Label();
            this.label_strNewestVersion = new System.Windows.Forms.Label();
            this.label_CurrentVesion = new System.Windows.Forms.Label();
            this.label_newestVersion = new System.Windows.Forms.Label();
            this.button_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_start
            // 
            this.button_start.Location = new System.Drawing.Point(373, 173);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(75, 23);
            this.button_start.TabIndex = 11;
            this.button_start.Text = "开始";
            this.button_start.UseVisualStyleBackColor = true;
            this.button_start.Click += new System.EventHandler(this.button_start_Click);
            // 
            // button_OpenFile
            // 
            this.button_OpenFile.Location = new System.Drawing.Point(373, 125);
            this.button_OpenFile.Name = "button_OpenFile";
            this.button_OpenFile.Size = new System.Drawing.Size(75, 23);
            this.button_OpenFile.TabIndex = 10;
            this.button_OpenFile.Text = "打开";
            this.button_OpenFile.UseVisualStyleBackColor = true;
            this.button_OpenFile.Click += new System.EventHandler(this.button_OpenFile_Click);
            // 
            // textBox_updateFilePath
            // 
            this.textBox_updateFilePath.Location = new System.Drawing.Point(26, 126);
            this.textBox_updateFilePath.Name = "textBox_updateFilePath";
            this.textBox_updateFilePath.ReadOnly = true;
            this.textBox_updateFilePath.Size = new System.Drawing.Size(334, 21);
            this.textBox_updateFilePath.TabIndex = 7;
            // 
            // label_selectUpdateFilePath
            // 
            this.label_selectUpdateFilePath.AutoSize = true;
            this.label_selectUpdateFilePath.Location = new System.Drawing.Point(24, 106);
            this.label_selectUpdateFilePath.Name = "label_selectUpdateFilePath";
            this.label_selectUpdateFilePath.Size = new System.Drawing.Size(89, 12);
            this.label_selectUpdateFilePath.TabIndex = 6;
            this.label_selectUpdateFilePath.Text = "请选择更新文件";
            // 
            // label_strCurrentVersion
            // 
            this.label_strCurrentVersion.AutoSize = true;
            this.label_strCurrentVersion.Location = new System.Drawing.Point(24, 14);
            this.label_strCurrentVersion.Name = "label_strCurrentVersion";
            this.label_strCurrentVersion.Size = new System.Drawing.Size(77, 12);
            this.label_strCurrentVersion.TabIndex = 12;
            this.label_strCurrentVersion.Text = "系统当前版本";
            // 
            // label_strNewestVersion
            // 
            this.label_strNewestVersion.AutoSize = true;
            this.label_strNewestVersion.Location = new System.Drawing.Point(24, 60);
            this.label_strNewestVersion.Name = "label_strNewestVersion";
            this.label_strNewestVersion.Size = new System.Drawing.Size(77, 12);
            this.label_strNewestVersion.TabIndex = 13;
            this.label_strNewestVersion.Text = "系统更新版本";
            // 
            // label_CurrentVesion
            // 
            this.label_CurrentVesion.AutoSize = true;
            this.label_CurrentVesion.Location = new System.Drawing.Point(32, 34);
            this.label_CurrentVesion.Name = "label_CurrentVesion";
            this.label_CurrentVesion.Size = new System.Drawing.Size(47, 12);
            this.label_CurrentVesion.TabIndex = 14;
            this.label_CurrentVesion.Text = "current";
            // 
            // label_newestVersion
            // 
            this.label_newestVersion.AutoSize = true;
            this.label_newestVersion.Location = new System.Drawing.Point(32, 79);
            this.label_newestVersion.Name = "label_newestVersion";
            this.label_newestVersion.Size = new System.Drawing.Size(41, 12);
            this.label_newestVersion.TabIndex = 15;
            this.label_newestVersion.Text = "newest";
            // 
            // button_close
            // 
            this.button_close.Location = new System.Drawing.Point(285, 174);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(75, 23);
            this.button_close.TabIndex = 16;
            this.button_close.Text = "取消";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // FormClinetUpdate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(466, 203);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.label_newestVersion);
            this.Controls.Add(this.label_CurrentVesion);
            this.Controls.Add(this.label_strNewestVersion);
            this.Controls.Add(this.label_strCurrentVersion);
            this.Controls.Add(this.button_start);
            this.Controls.Add(this.button_OpenFile);
            this.Controls.Add(this.textBox_updateFilePath);
            this.Controls.Add(this.label_selectUpdateFilePath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormClinetUpdate";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormClinetUpdate";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
