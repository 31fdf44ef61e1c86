/*
 * Lets the user choose a dataload.bin file for the current machine and copies it into that
 * machine's data directory. The constructor fills the read-only machine-name box from the menu
 * entry indexed by machineType, then prefills the path box if that directory already holds a
 * dataload.bin. Saving needs the path box to pass its own validation and the chosen file to be
 * named DATALOAD.BIN in any letter case. The file is then copied, and the dialog closes with OK.
 */
using System.Windows.Forms;
using MileRex.DataAccess;
using MileRex.Language;


namespace MileRex
{
    public class FormDataLoadBinPath : Form
    {
        public FormMain fm;
        DataSql ds;
        private System.ComponentModel.IContainer components;
        private Panel panel_dataloadbin;
        public GroupBox groupBox_setDataloadbin;
        public Component.Com_TextBox textBox_dataLoadBinPath;
        public Label label_dataLoadBinePath;
        public TextBox textBox_machineName;
        public Label label_machineName;
        public Button button_selectDataloadBin;
        public Button button_cancel;
        public Button button_save;

        public FormDataLoadBinPath(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            this.ds = fm.ds;
            // The machine name set here picks the target directory in initDataloadPath and in
            // moveFileTo, so it must be filled before initDataloadPath runs below.
            this.textBox_machineName.Text = fm.menuItem_monitor_machine.MenuItems[(int)fm.dfm.machineType].Text;
            InitFormDataLoadBinPath initForm= new InitFormDataLoadBinPath(this);
            initForm.setForm();
            fm.aFunction.setSystemICON(this);  //设置图片
            this.initDataloadPath();
        }

        private void button_selectDataloadBin_Click(object sender, System.EventArgs e)
        {
            fm.proFunction.selectDataLoadBin(this.textBox_dataLoadBinPath);
        }

        private void button_save_Click(object sender, System.EventArgs e)
        {
            // A nonzero ValidatingResult means the custom path box rejected its text; saving stops
            // here without a message of its own.
            if (0 != this.textBox_dataLoadBinPath.ValidatingResult)
            {
                return;
            }
            string dataLoadBinPath = this.textBox_dataLoadBinPath.Text.Trim();
            string fileShortName = System.IO.Path.GetFileName(dataLoadBinPath);
            // Only the trimmed file name is compared, ignoring case, so "D:\x\DataLoad.bin" passes
            // while "D:\x\data.bin" shows the localized error and keeps the dialog open.
            if (fileShortName.Trim().ToUpper() != "DATALOAD.BIN")
            {
                System.Windows.Forms.MessageBox.Show(ds.MessageLanguage("fileNameErr", this.fm.dfm.systemLanguage) + ds.MessageLanguage("fileNameIs", this.fm.dfm.systemLanguage) + " DATALOAD.BIN", ds.MessageLanguage("info", this.fm.dfm.systemLanguage), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // The displayed machine name is passed, not the machineType index.
            this.moveFileTo(this.textBox_machineName.Text);
            //将窗口退出代码置为确定
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        //检测文件是否正确
        public bool checkFile(string sourceFile)
        {
            return true;
        }

        private void button_cancle_Click(object sender, System.EventArgs e)
        {
            //将窗口退出代码置为取消
            this.DialogResult =System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        public void moveFileTo(string machineType)
        {
            string machineTypeName = fm.proFunction.getDataLoadBinDir(machineType);
            string sourceFile = this.textBox_dataLoadBinPath.Text;
            // The destination name is always lower-case "dataload.bin", whatever the casing of the
            // source.
            string desFile = machineTypeName + @"\dataload.bin";
            // If the source is missing, nothing is copied and no error is raised here.
            if (System.IO.File.Exists(sourceFile))
            {
                fm.proFunction.copyFile(sourceFile, desFile);
            }
        }
        //初始化dataloadbinPath默认路径
        public void initDataloadPath()
        {
            string defaultPath = fm.proFunction.getDataLoadBinDir(this.textBox_machineName.Text);
            string filePath=defaultPath+@"\dataload.bin";
            // The path box is only prefilled when the file exists.
            if (System.IO.File.Exists(filePath))
            {
                this.textBox_dataLoadBinPath.Text = filePath ;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataLoadBinPath));
            this.panel_dataloadbin = new System.Windows.Forms.Panel();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.groupBox_setDataloadbin = new System.Windows.Forms.GroupBox();
            this.button_selectDataloadBin = new System.Windows.Forms.Button();
            this.label_dataLoadBinePath = new System.Windows.Forms.Label();
            this.textBox_machineName = new System.Windows.Forms.TextBox();
            this.label_machineName = new System.Windows.Forms.Label();
            this.textBox_dataLoadBinPath = new MileRex.Component.Com_TextBox();
            this.panel_dataloadbin.SuspendLayout();
            this.groupBox_setDataloadbin.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_dataloadbin
            // 
            this.panel_dataloadbin.Controls.Add(this.button_cancel);
            this.panel_dataloadbin.Controls.Add(this.button_save);
            this.panel_dataloadbin.Controls.Add(this.groupBox_setDataloadbin);
            this.panel_dataloadbin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_dataloadbin.Location = new System.Drawing.Point(0, 0);
            this.panel_dataloadbin.Name = "panel_dataloadbin";
            this.panel_dataloadbin.Size = new System.Drawing.Size(428, 153);
            this.panel_dataloadbin.TabIndex = 0;
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(331, 118);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 6;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancle_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(250, 118);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 5;
            this.button_save.Text = "确定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // groupBox_setDataloadbin
            // 
            this.groupBox_setDataloadbin.Controls.Add(this.button_selectDataloadBin);
            this.groupBox_setDataloadbin.Controls.Add(this.textBox_dataLoadBinPath);
            this.groupBox_setDataloadbin.Controls.Add(this.label_dataLoadBinePath);
            this.groupBox_setDataloadbin.Controls.Add(this.textBox_machineName);
            this.groupBox_setDataloadbin.Controls.Add(this.label_machineName);
            this.groupBox_setDataloadbin.Location = new System.Drawing.Point(12, 12);
            this.groupBox_setDataloadbin.Name = "groupBox_setDataloadbin";
            this.groupBox_setDataloadbin.Size = new System.Drawing.Size(403, 92);
            this.groupBox_setDataloadbin.TabIndex = 0;
            this.groupBox_setDataloadbin.TabStop = false;
            this.groupBox_setDataloadbin.Text = "设置";
            // 
            // button_selectDataloadBin
            // 
            this.button_selectDataloadBin.Location = new System.Drawing.Point(319, 53);
            this.button_selectDataloadBin.Name = "button_selectDataloadBin";
            this.button_selectDataloadBin.Size = new System.Drawing.Size(75, 23);
            this.button_selectDataloadBin.TabIndex = 4;
            this.button_selectDataloadBin.Text = "浏览";
            this.button_selectDataloadBin.UseVisualStyleBackColor = true;
            this.button_selectDataloadBin.Click += new System.EventHandler(this.button_selectDataloadBin_Click);
            // 
            // label_dataLoadBinePath
            // 
            this.label_dataLoadBinePath.AutoSize = true;
            this.label_dataLoadBinePath.Location = new System.Drawing.Point(8, 59);
            this.label_dataLoadBinePath.Name = "label_dataLoadBinePath";
            this.label_dataLoadBinePath.Size = new System.Drawing.Size(53, 12);
            this.label_dataLoadBinePath.TabIndex = 2;
            this.label_dataLoadBinePath.Text = "文件路径";
            // 
            // textBox_machineName
            // 
            this.textBox_machineName.Location = new System.Drawing.Point(91, 23);
            this.textBox_machineName.Name = "textBox_machineName";
            this.textBox_machineName.ReadOnly = true;
            this.textBox_machineName.Size = new System.Drawing.Size(97, 21);
            this.textBox_machineName.TabIndex = 1;
            this.textBox_machineName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_machineName
            // 
            this.label_machineName.AutoSize = true;
            this.label_machineName.Location = new System.Drawing.Point(8, 28);
            this.label_machineName.Name = "label_machineName";
            this.label_machineName.Size = new System.Drawing.Size(53, 12);
            this.label_machineName.TabIndex = 0;
            this.label_machineName.Text = "机器型号";
            // 
            // textBox_dataLoadBinPath
            // 
            this.textBox_dataLoadBinPath.Activation_max_min = false;
            this.textBox_dataLoadBinPath.DataType = NumberType.File;
            this.textBox_dataLoadBinPath.ErrTips = "file not exist!";
            this.textBox_dataLoadBinPath.Location = new System.Drawing.Point(91, 54);
            this.textBox_dataLoadBinPath.Max = 100F;
            this.textBox_dataLoadBinPath.Min = 0F;
            this.textBox_dataLoadBinPath.Name = "textBox_dataLoadBinPath";
            this.textBox_dataLoadBinPath.Size = new System.Drawing.Size(222, 21);
            this.textBox_dataLoadBinPath.TabIndex = 3;
            // 
            // FormDataLoadBinPath
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(428, 153);
            this.Controls.Add(this.panel_dataloadbin);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDataLoadBinPath";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormDataLoadBinPath";
            this.panel_dataloadbin.ResumeLayout(false);
            this.groupBox_setDataloadbin.ResumeLayout(false);
            this.groupBox_setDataloadbin.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
