using System;

using System.Windows.Forms;
using System.Drawing;

using System.Runtime.Serialization.Json;



using System.Net.Sockets;

using System.Xml.Serialization;

using System.Net.NetworkInformation;

using System.Management;

using Microsoft.VisualBasic.Devices;

using System.Security.AccessControl;
using System.Security.Principal;


using System.Resources;
namespace MileRex
{
    public class FormDebug_L0634 : Form
    {
        private Label debugLable = null;
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label textBox_debug_value;
        public System.Windows.Forms.TextBox label_debug_info;
        private System.Windows.Forms.Button button_clear;

        public FormDebug_L0634()
        {
            InitializeComponent();
        }
        public void showDebugInfo(string txt, string name)
        {
            if (debugLable == null)
            {
                debugLable = new Label();
                debugLable.BackColor = System.Drawing.SystemColors.Window;
                debugLable.Size = new System.Drawing.Size(379, 431);
                debugLable.Location = new System.Drawing.Point(0, 32);
                debugLable.Name = "label_debug_info_" + name;
                debugLable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
                debugLable.Visible = false;
            }

            showText(txt);
        }

        public void showText(string txt)
        {
            debugLable.Text += txt + "\r\n";
        }

        public void ShowText(string txt)
        {
            label_debug_info.Text += txt + "\r\n";
            label_debug_info.Refresh();
        }

        public void ShowTextALine(string txt)
        {
            label_debug_info.Text = txt + "\r\n";
        }


        private void clear_Click(object sender, EventArgs e)
        {
            clearText();
        }

        public void clearText()
        {
            label_debug_info.Text = "";
            textBox_debug_value.Text = "";
        }
        
        public void ShowTextForTime()
        {
            DateTime GetTimeNow = System.DateTime.Now;
            string tim = GetTimeNow.ToString("HH:mm:ss  fff");
            label_debug_info.Text += tim + "\r\n";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDebug_L0634));
            this.textBox_debug_value = new System.Windows.Forms.Label();
            this.label_debug_info = new System.Windows.Forms.TextBox();
            this.button_clear = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_debug_value
            // 
            this.textBox_debug_value.Location = new System.Drawing.Point(0, 0);
            this.textBox_debug_value.Name = "textBox_debug_value";
            this.textBox_debug_value.Size = new System.Drawing.Size(379, 139);
            this.textBox_debug_value.TabIndex = 0;
            this.textBox_debug_value.Text = "Text";
            // 
            // label_debug_info
            // 
            this.label_debug_info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_debug_info.BackColor = System.Drawing.SystemColors.Window;
            this.label_debug_info.Location = new System.Drawing.Point(0, 32);
            this.label_debug_info.Multiline = true;
            this.label_debug_info.Name = "label_debug_info";
            this.label_debug_info.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.label_debug_info.Size = new System.Drawing.Size(379, 431);
            this.label_debug_info.TabIndex = 1;
            this.label_debug_info.TabStop = false;
            // 
            // button_clear
            // 
            this.button_clear.Location = new System.Drawing.Point(2, 1);
            this.button_clear.Name = "clear_L0633";
            this.button_clear.Size = new System.Drawing.Size(57, 26);
            this.button_clear.TabIndex = 2;
            this.button_clear.Text = "clear";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.clear_Click);
            // 
            // FormDebug_L0634
            // 
            this.ClientSize = new System.Drawing.Size(379, 463);
            this.Controls.Add(this.button_clear);
            this.Controls.Add(this.label_debug_info);
            this.Controls.Add(this.textBox_debug_value);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDebug_L0634";
            this.ShowInTaskbar = false;
            this.Text = "DataCommon DebugMode = true";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
