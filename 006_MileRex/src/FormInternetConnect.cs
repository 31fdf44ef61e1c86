/*
 * Shows a dialog where the user picks or types an IP address and a .bin file path, checks both,
 * and hands the address and port to the main form before calling its monitor selection. The
 * constructor loads saved entries from the config key "MileRex/Comm/ipInfor" into hashIP, which
 * fills the IP list and, on selection, the matching path. The Validating handlers set validateRes
 * and validateBinPathRes to 0 or -1, and the connect button reads those flags. A path that passes
 * the check is also copied into a per-machine directory.
 */
using System;
using System.Windows.Forms;
using MileRex;
using MileRex.Language;
using MileRex.Business;
using System.Collections;
using System.IO;
namespace MileRex
{
	public class FormInternetConnect:System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panel_internetConnect;
		private System.Windows.Forms.ComboBox comboBox_IP;
		/// <summary>
		/// Both flags use -1 for invalid or not yet checked and 0 for valid, so connect is refused
		/// until both inputs have been validated.
		/// </summary>
		private int validateRes=-1;
		private int validateBinPathRes = -1;
		public System.Windows.Forms.Label label_IPAddress;
		public System.Windows.Forms.Button button_cancel;
		public System.Windows.Forms.Button button_connect;
		public System.Windows.Forms.GroupBox groupBox_login;
		private System.Windows.Forms.TextBox textBox_port;
		public System.Windows.Forms.Label label_port;
		private System.Windows.Forms.Label label_clear;
		public System.Windows.Forms.Button button_openDataLoadbin;
		public System.Windows.Forms.Label label_dataLoadbin;
		private System.Windows.Forms.TextBox textBox_dataLoadBinPath;
		public FormMain fm;
		private Hashtable hashIP;

		public FormInternetConnect(FormMain fm)
		{
			InitializeComponent();
			this.fm = fm;
			hashIP = new Hashtable();
			initIp();
			InitFormInternetConnect language = new InitFormInternetConnect(this);
			language.setForm();
			fm.aFunction.setSystemICON(this);
		}

        private void initIp()
        {
            ConfigOperation configOp = fm.aFunction.getConfigOp();
            configOp.open();
            // This replaces the empty table made in the constructor and may return null, which is
            // checked below.
            hashIP = configOp.configValueGet("MileRex/Comm/ipInfor", null);
            configOp.save();
            if (hashIP != null)
            {
                foreach (DictionaryEntry de in hashIP)
                {
                    if ("LastIP" != de.Key.ToString())
                    {
                        comboBox_IP.Items.Add(de.Key.ToString().Replace("IP", ""));
                    }
                }
                if (hashIP["LastIP"] != null)
                {
                    comboBox_IP.Text = hashIP["LastIP"].ToString();
                }
            }

            // If the restored text did not select a list item, the first item is chosen, which
            // raises SelectedIndexChanged and fills the path box.
            if (-1 == comboBox_IP.SelectedIndex && 0 < comboBox_IP.Items.Count)
            {
                comboBox_IP.SelectedIndex = 0;
            }
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInternetConnect));
			this.panel_internetConnect = new System.Windows.Forms.Panel();
			this.groupBox_login = new System.Windows.Forms.GroupBox();
			this.button_openDataLoadbin = new System.Windows.Forms.Button();
			this.label_clear = new System.Windows.Forms.Label();
			this.label_dataLoadbin = new System.Windows.Forms.Label();
			this.textBox_dataLoadBinPath = new System.Windows.Forms.TextBox();
			this.label_IPAddress = new System.Windows.Forms.Label();
			this.comboBox_IP = new System.Windows.Forms.ComboBox();
			this.button_cancel = new System.Windows.Forms.Button();
			this.textBox_port = new System.Windows.Forms.TextBox();
			this.button_connect = new System.Windows.Forms.Button();
			this.label_port = new System.Windows.Forms.Label();
			this.panel_internetConnect.SuspendLayout();
			this.groupBox_login.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_internetConnect
			// 
			this.panel_internetConnect.Controls.Add(this.groupBox_login);
			this.panel_internetConnect.Controls.Add(this.button_cancel);
			this.panel_internetConnect.Controls.Add(this.textBox_port);
			this.panel_internetConnect.Controls.Add(this.button_connect);
			this.panel_internetConnect.Controls.Add(this.label_port);
			this.panel_internetConnect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_internetConnect.Location = new System.Drawing.Point(0, 0);
			this.panel_internetConnect.Name = "panel_internetConnect";
			this.panel_internetConnect.Size = new System.Drawing.Size(328, 183);
			this.panel_internetConnect.TabIndex = 0;
			// 
			// groupBox_login
			// 
			this.groupBox_login.Controls.Add(this.button_openDataLoadbin);
			this.groupBox_login.Controls.Add(this.label_clear);
			this.groupBox_login.Controls.Add(this.label_dataLoadbin);
			this.groupBox_login.Controls.Add(this.textBox_dataLoadBinPath);
			this.groupBox_login.Controls.Add(this.label_IPAddress);
			this.groupBox_login.Controls.Add(this.comboBox_IP);
			this.groupBox_login.Location = new System.Drawing.Point(10, 13);
			this.groupBox_login.Name = "groupBox_login";
			this.groupBox_login.Size = new System.Drawing.Size(306, 124);
			this.groupBox_login.TabIndex = 10;
			this.groupBox_login.TabStop = false;
			this.groupBox_login.Text = "连接设置";
			// 
			// button_openDataLoadbin
			// 
			this.button_openDataLoadbin.Location = new System.Drawing.Point(242, 88);
			this.button_openDataLoadbin.Name = "button_openDataLoadbin";
			this.button_openDataLoadbin.Size = new System.Drawing.Size(53, 23);
			this.button_openDataLoadbin.TabIndex = 10;
			this.button_openDataLoadbin.Text = "浏览";
			this.button_openDataLoadbin.UseVisualStyleBackColor = true;
			this.button_openDataLoadbin.Click += new System.EventHandler(this.button_openDataLoadbin_Click);
			// 
			// label_clear
			// 
			this.label_clear.AutoSize = true;
			this.label_clear.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label_clear.Location = new System.Drawing.Point(241, 34);
			this.label_clear.Name = "label_clear";
			this.label_clear.Size = new System.Drawing.Size(53, 12);
			this.label_clear.TabIndex = 7;
			this.label_clear.Text = "清除记录";
			this.label_clear.Visible = false;
			this.label_clear.Click += new System.EventHandler(this.label_clear_Click);
			// 
			// label_dataLoadbin
			// 
			this.label_dataLoadbin.AutoSize = true;
			this.label_dataLoadbin.Location = new System.Drawing.Point(16, 66);
			this.label_dataLoadbin.Name = "label_dataLoadbin";
			this.label_dataLoadbin.Size = new System.Drawing.Size(89, 12);
			this.label_dataLoadbin.TabIndex = 9;
			this.label_dataLoadbin.Text = "温度标定表路径";
			// 
			// textBox_dataLoadBinPath
			// 
			this.textBox_dataLoadBinPath.Location = new System.Drawing.Point(19, 89);
			this.textBox_dataLoadBinPath.Name = "textBox_dataLoadBinPath";
			this.textBox_dataLoadBinPath.Size = new System.Drawing.Size(214, 21);
			this.textBox_dataLoadBinPath.TabIndex = 8;
			this.textBox_dataLoadBinPath.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_dataLoadBinPath_Validating);
			// 
			// label_IPAddress
			// 
			this.label_IPAddress.AutoSize = true;
			this.label_IPAddress.Location = new System.Drawing.Point(13, 34);
			this.label_IPAddress.Name = "label_IPAddress";
			this.label_IPAddress.Size = new System.Drawing.Size(53, 12);
			this.label_IPAddress.TabIndex = 3;
			this.label_IPAddress.Text = "计算机IP";
			// 
			// comboBox_IP
			// 
			this.comboBox_IP.FormattingEnabled = true;
			this.comboBox_IP.Location = new System.Drawing.Point(94, 30);
			this.comboBox_IP.Name = "comboBox_IP";
			this.comboBox_IP.Size = new System.Drawing.Size(140, 20);
			this.comboBox_IP.TabIndex = 4;
			this.comboBox_IP.Validating += new System.ComponentModel.CancelEventHandler(this.comboBox_IP_Validating);
			this.comboBox_IP.SelectedIndexChanged += new System.EventHandler(this.comboBox_IP_SelectedIndexChanged);
			// 
			// button_cancel
			// 
			this.button_cancel.Location = new System.Drawing.Point(224, 147);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(75, 23);
			this.button_cancel.TabIndex = 1;
			this.button_cancel.Text = "取消";
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// textBox_port
			// 
			this.textBox_port.Location = new System.Drawing.Point(55, 149);
			this.textBox_port.Name = "textBox_port";
			this.textBox_port.Size = new System.Drawing.Size(75, 21);
			this.textBox_port.TabIndex = 6;
			this.textBox_port.Text = "9920";
			this.textBox_port.Visible = false;
			// 
			// button_connect
			// 
			this.button_connect.Location = new System.Drawing.Point(143, 147);
			this.button_connect.Name = "button_connect";
			this.button_connect.Size = new System.Drawing.Size(75, 23);
			this.button_connect.TabIndex = 0;
			this.button_connect.Text = "连接";
			this.button_connect.UseVisualStyleBackColor = true;
			this.button_connect.Click += new System.EventHandler(this.button_connect_Click);
			// 
			// label_port
			// 
			this.label_port.AutoSize = true;
			this.label_port.Location = new System.Drawing.Point(8, 153);
			this.label_port.Name = "label_port";
			this.label_port.Size = new System.Drawing.Size(41, 12);
			this.label_port.TabIndex = 5;
			this.label_port.Text = "端口号";
			this.label_port.Visible = false;
			// 
			// FormInternetConnect
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(328, 183);
			this.Controls.Add(this.panel_internetConnect);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormInternetConnect";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "远程连接";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormInternetConnect_FormClosed);
			this.panel_internetConnect.ResumeLayout(false);
			this.panel_internetConnect.PerformLayout();
			this.groupBox_login.ResumeLayout(false);
			this.groupBox_login.PerformLayout();
			this.ResumeLayout(false);

		}

		private void button_connect_Click(object sender, EventArgs e)
		{
			// Moving focus between the two inputs makes their Validating handlers run, so the
			// flags reflect the current text before they are read.
			comboBox_IP.Focus();
			textBox_dataLoadBinPath.Focus();
			comboBox_IP.Focus();
			if (-1 == validateRes || -1 == validateBinPathRes)
			{
				fm.myMessage.inputError();
				return;
			}
			connect();
		}

		public void connect()
		{
			fm.dfm.ip_address = comboBox_IP.Text.Trim();
			// The port box is hidden and keeps its designer default unless it is cleared.
			fm.dfm.netPort = Convert.ToInt32(textBox_port.Text);
			// The dialog closes before monitoring is selected on the main form.
			this.Close();
			fm.aFunction.selectMonitor();
		}

        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button_help_Click(object sender, EventArgs e)
        {
        }

        private void FormInternetConnect_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void comboBox_IP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Builds the same "IP<address>IP" key used in the stored table to find the path saved
            // for this address.
            string ip_addr = "IP" + comboBox_IP.Text + "IP";
            if (null != hashIP && hashIP.ContainsKey(ip_addr))
            {
                textBox_dataLoadBinPath.Text = hashIP[ip_addr].ToString();
            }
        }

        /// <summary>
        /// Overwrites the stored table with an empty one and clears the list, address and port.
        /// </summary>
        private void label_clear_Click(object sender, EventArgs e)
        {
            Hashtable ipInfor=new Hashtable();
            ConfigOperation configOp = fm.aFunction.getConfigOp();
            configOp.open();
            configOp.configModify("MileRex/Comm/ipInfor", ipInfor, true);
            configOp.save();
            comboBox_IP.Items.Clear();
            comboBox_IP.Text = "";
            textBox_port.Text = "";
        }

        private void comboBox_IP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            validatingIP();
        }

        /// <summary>
        /// Sets validateRes and shows or clears the error next to the combo box.
        /// </summary>
        private void validatingIP()
        {
            string ip_address = comboBox_IP.Text;
            bool ip_check = RegularFun.IsIPAddress(ip_address);
            if (!ip_check)
            {
                validateRes = -1;
                string msg = fm.ds.MessageLanguage("IPError", fm.dfm.systemLanguage);
                fm.epv.returnFormat(comboBox_IP, msg);
                return;
            }
            validateRes = 0;
            fm.epv.returnFormat(comboBox_IP, "");
        }

        private void button_openDataLoadbin_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "*.bin|*.bin";
            if (file.ShowDialog() == DialogResult.OK)
            {
                textBox_dataLoadBinPath.Text = file.FileName;
            }
            // The path is revalidated with null event args even when the dialog is cancelled.
            textBox_dataLoadBinPath_Validating(textBox_dataLoadBinPath,null);
        }

        private void textBox_dataLoadBinPath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            validatingDataLoad();
        }

        private void validatingDataLoad()
        {
            // This local hides the field of the same name, so only validateBinPathRes is updated
            // here.
            int validateRes = fm.epv.validatingDirectoryExist(textBox_dataLoadBinPath);
            if (-1 == validateRes)
            {
                validateBinPathRes = -1;
                string msg = "文件不存在！";
                fm.epv.returnFormat(textBox_dataLoadBinPath, msg);
                return;
            }
            validateBinPathRes = 0;
            fm.epv.returnFormat(textBox_dataLoadBinPath, "");
            string machineName = "";
            // The machine type, cast to int, indexes the machine menu, and that item's text names
            // the target directory.
            MenuItem selectedMachineMenuItem = fm.menuItem_monitor_machine.MenuItems[(int)fm.dfm.machineType];
            machineName = selectedMachineMenuItem.Text;
            string dataLoadBinDir = fm.proFunction.getDataLoadBinDir(machineName);
            string dataLoadBinSrcPath = textBox_dataLoadBinPath.Text;
            // For example, a source path ending in "cal.bin" is copied as "<dir>\cal.bin".
            string newDataLoadBinPath = dataLoadBinDir + "\\" + Path.GetFileName(dataLoadBinSrcPath);
            fm.proFunction.copyFile(dataLoadBinSrcPath, newDataLoadBinPath);
        }
    }
}
