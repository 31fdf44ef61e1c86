using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.FrameWork;

namespace MileRex
{
    partial class FormRegister_L0984
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_bottomn = new System.Windows.Forms.Panel();
            this.button_try_L0981 = new System.Windows.Forms.Button();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.button_ok_L0405 = new System.Windows.Forms.Button();
            this.com_LabelWithDivider_line = new MileRex.Component.Com_LabelWithDivider();
            this.label_CDkey_L0980 = new System.Windows.Forms.Label();
            this.textBox_CDkey = new System.Windows.Forms.TextBox();
            this.textBox_deviceKeys = new System.Windows.Forms.TextBox();
            this.label_deviceKeys_L0979 = new System.Windows.Forms.Label();
            this.label_tryDay = new System.Windows.Forms.Label();
            this.errorProvider_err = new System.Windows.Forms.ErrorProvider(this.components);
            this.radioButton_PRO = new System.Windows.Forms.RadioButton();
            this.radioButton_NET = new System.Windows.Forms.RadioButton();
            this.radioButton_USB = new System.Windows.Forms.RadioButton();
            this.radioButton_ALL = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_Select_Info = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_bottomn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider_err)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_bottomn
            // 
            this.panel_bottomn.BackColor = System.Drawing.Color.Transparent;
            this.panel_bottomn.Controls.Add(this.button_try_L0981);
            this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
            this.panel_bottomn.Controls.Add(this.button_ok_L0405);
            this.panel_bottomn.Controls.Add(this.com_LabelWithDivider_line);
            this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottomn.Location = new System.Drawing.Point(0, 296);
            this.panel_bottomn.Name = "panel_bottomn";
            this.panel_bottomn.Size = new System.Drawing.Size(414, 43);
            this.panel_bottomn.TabIndex = 13;
            // 
            // button_try_L0981
            // 
            this.button_try_L0981.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_try_L0981.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_try_L0981.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_try_L0981.Location = new System.Drawing.Point(120, 4);
            this.button_try_L0981.Name = "button_try_L0981";
            this.button_try_L0981.Size = new System.Drawing.Size(75, 25);
            this.button_try_L0981.TabIndex = 4;
            this.button_try_L0981.Text = "试 用";
            this.button_try_L0981.UseVisualStyleBackColor = true;
            this.button_try_L0981.Click += new System.EventHandler(this.button_try_Click);
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_L0406.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_cancel_L0406.Location = new System.Drawing.Point(282, 6);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 25);
            this.button_cancel_L0406.TabIndex = 3;
            this.button_cancel_L0406.Text = "取 消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            this.button_cancel_L0406.Click += new System.EventHandler(this.button_cancel_L0406_Click);
            // 
            // button_ok_L0405
            // 
            this.button_ok_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok_L0405.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ok_L0405.Location = new System.Drawing.Point(201, 6);
            this.button_ok_L0405.Name = "button_ok_L0405";
            this.button_ok_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_ok_L0405.TabIndex = 2;
            this.button_ok_L0405.Text = "确 定";
            this.button_ok_L0405.UseVisualStyleBackColor = true;
            this.button_ok_L0405.Click += new System.EventHandler(this.button_ok_L0405_Click);
            // 
            // com_LabelWithDivider_line
            // 
            this.com_LabelWithDivider_line.Dock = System.Windows.Forms.DockStyle.Top;
            this.com_LabelWithDivider_line.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.com_LabelWithDivider_line.Location = new System.Drawing.Point(0, 0);
            this.com_LabelWithDivider_line.Name = "com_LabelWithDivider_line";
            this.com_LabelWithDivider_line.Size = new System.Drawing.Size(414, 10);
            this.com_LabelWithDivider_line.TabIndex = 2;
            this.com_LabelWithDivider_line.Visible = false;
            // 
            // label_CDkey_L0980
            // 
            this.label_CDkey_L0980.AutoSize = true;
            this.label_CDkey_L0980.BackColor = System.Drawing.Color.Transparent;
            this.label_CDkey_L0980.Location = new System.Drawing.Point(57, 151);
            this.label_CDkey_L0980.Name = "label_CDkey_L0980";
            this.label_CDkey_L0980.Size = new System.Drawing.Size(77, 12);
            this.label_CDkey_L0980.TabIndex = 22;
            this.label_CDkey_L0980.Text = "专业版激活码";
            // 
            // textBox_CDkey
            // 
            this.textBox_CDkey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_CDkey.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_CDkey.Location = new System.Drawing.Point(59, 168);
            this.textBox_CDkey.Name = "textBox_CDkey";
            this.textBox_CDkey.Size = new System.Drawing.Size(281, 26);
            this.textBox_CDkey.TabIndex = 21;
            // 
            // textBox_deviceKeys
            // 
            this.textBox_deviceKeys.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_deviceKeys.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_deviceKeys.Location = new System.Drawing.Point(59, 109);
            this.textBox_deviceKeys.Name = "textBox_deviceKeys";
            this.textBox_deviceKeys.ReadOnly = true;
            this.textBox_deviceKeys.Size = new System.Drawing.Size(281, 26);
            this.textBox_deviceKeys.TabIndex = 20;
            this.textBox_deviceKeys.Text = "QQQQ-QQQQ-QQQQ-QQQQ-QQQQ";
            // 
            // label_deviceKeys_L0979
            // 
            this.label_deviceKeys_L0979.AutoSize = true;
            this.label_deviceKeys_L0979.BackColor = System.Drawing.Color.Transparent;
            this.label_deviceKeys_L0979.Location = new System.Drawing.Point(57, 92);
            this.label_deviceKeys_L0979.Name = "label_deviceKeys_L0979";
            this.label_deviceKeys_L0979.Size = new System.Drawing.Size(77, 12);
            this.label_deviceKeys_L0979.TabIndex = 19;
            this.label_deviceKeys_L0979.Text = "专业版注册码";
            // 
            // label_tryDay
            // 
            this.label_tryDay.AutoSize = true;
            this.label_tryDay.BackColor = System.Drawing.Color.Transparent;
            this.label_tryDay.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_tryDay.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label_tryDay.Location = new System.Drawing.Point(9, 80);
            this.label_tryDay.Name = "label_tryDay";
            this.label_tryDay.Size = new System.Drawing.Size(0, 19);
            this.label_tryDay.TabIndex = 23;
            // 
            // errorProvider_err
            // 
            this.errorProvider_err.ContainerControl = this;
            // 
            // radioButton_PRO
            // 
            this.radioButton_PRO.AutoSize = true;
            this.radioButton_PRO.Font = new System.Drawing.Font("Arial", 12F);
            this.radioButton_PRO.Location = new System.Drawing.Point(18, 19);
            this.radioButton_PRO.Name = "radioButton_PRO";
            this.radioButton_PRO.Size = new System.Drawing.Size(60, 22);
            this.radioButton_PRO.TabIndex = 24;
            this.radioButton_PRO.TabStop = true;
            this.radioButton_PRO.Text = "PRO";
            this.radioButton_PRO.UseVisualStyleBackColor = true;
            this.radioButton_PRO.Click += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_NET
            // 
            this.radioButton_NET.AutoSize = true;
            this.radioButton_NET.Font = new System.Drawing.Font("Arial", 12F);
            this.radioButton_NET.Location = new System.Drawing.Point(142, 19);
            this.radioButton_NET.Name = "radioButton_NET";
            this.radioButton_NET.Size = new System.Drawing.Size(57, 22);
            this.radioButton_NET.TabIndex = 25;
            this.radioButton_NET.TabStop = true;
            this.radioButton_NET.Text = "NET";
            this.radioButton_NET.UseVisualStyleBackColor = true;
            this.radioButton_NET.Click += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_USB
            // 
            this.radioButton_USB.AutoSize = true;
            this.radioButton_USB.Font = new System.Drawing.Font("Arial", 12F);
            this.radioButton_USB.Location = new System.Drawing.Point(18, 45);
            this.radioButton_USB.Name = "radioButton_USB";
            this.radioButton_USB.Size = new System.Drawing.Size(59, 22);
            this.radioButton_USB.TabIndex = 26;
            this.radioButton_USB.TabStop = true;
            this.radioButton_USB.Text = "USB";
            this.radioButton_USB.UseVisualStyleBackColor = true;
            this.radioButton_USB.Click += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_ALL
            // 
            this.radioButton_ALL.AutoSize = true;
            this.radioButton_ALL.Checked = true;
            this.radioButton_ALL.Font = new System.Drawing.Font("Arial", 12F);
            this.radioButton_ALL.Location = new System.Drawing.Point(142, 45);
            this.radioButton_ALL.Name = "radioButton_ALL";
            this.radioButton_ALL.Size = new System.Drawing.Size(55, 22);
            this.radioButton_ALL.TabIndex = 27;
            this.radioButton_ALL.TabStop = true;
            this.radioButton_ALL.Text = "ALL";
            this.radioButton_ALL.UseVisualStyleBackColor = true;
            this.radioButton_ALL.Click += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.radioButton_PRO);
            this.groupBox1.Controls.Add(this.radioButton_ALL);
            this.groupBox1.Controls.Add(this.radioButton_NET);
            this.groupBox1.Controls.Add(this.radioButton_USB);
            this.groupBox1.Location = new System.Drawing.Point(339, 141);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(75, 18);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Version";
            this.groupBox1.Visible = false;
            // 
            // label_Select_Info
            // 
            this.label_Select_Info.AutoSize = true;
            this.label_Select_Info.BackColor = System.Drawing.Color.Transparent;
            this.label_Select_Info.ForeColor = System.Drawing.Color.Red;
            this.label_Select_Info.Location = new System.Drawing.Point(3, 0);
            this.label_Select_Info.Name = "label_Select_Info";
            this.label_Select_Info.Size = new System.Drawing.Size(71, 12);
            this.label_Select_Info.TabIndex = 29;
            this.label_Select_Info.Text = "active code";
            this.label_Select_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.label_Select_Info);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(28, 218);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(355, 57);
            this.flowLayoutPanel1.TabIndex = 30;
            // 
            // FormRegister_L0984
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::MileRex.Properties.Resources.background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(414, 339);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_tryDay);
            this.Controls.Add(this.label_CDkey_L0980);
            this.Controls.Add(this.panel_bottomn);
            this.Controls.Add(this.textBox_CDkey);
            this.Controls.Add(this.label_deviceKeys_L0979);
            this.Controls.Add(this.textBox_deviceKeys);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegister_L0984";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormRegister_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRegister_FormClosed);
            this.panel_bottomn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider_err)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Panel panel_bottomn;
        private Button button_cancel_L0406;
        private Button button_ok_L0405;
        private Com_LabelWithDivider com_LabelWithDivider_line;
        private Label label_CDkey_L0980;
        private TextBox textBox_CDkey;
        private TextBox textBox_deviceKeys;
        private Label label_deviceKeys_L0979;
        private Label label_tryDay;
        private ErrorProvider errorProvider_err;
        public Button button_try_L0981;
        private GroupBox groupBox1;
        private RadioButton radioButton_PRO;
        private RadioButton radioButton_ALL;
        private RadioButton radioButton_NET;
        private RadioButton radioButton_USB;
        private Label label_Select_Info;
        private FlowLayoutPanel flowLayoutPanel1;

    }
}
