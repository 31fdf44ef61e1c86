using System;
using System.Windows.Forms;
using System.Drawing;
using MileRex.Component;
using MileRex.UserControls.UserC_Channel;
using MileRex.UserControls;

namespace MileRex
{
    partial class FormGraphSet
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
            this.panel_bottomn = new System.Windows.Forms.Panel();
            this.button_apply_L0630 = new System.Windows.Forms.Button();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.button_ok_L0405 = new System.Windows.Forms.Button();
            this.com_LabelWithDivider_line = new MileRex.Component.Com_LabelWithDivider();
            this.panel_bottomn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_bottomn
            // 
            this.panel_bottomn.Controls.Add(this.button_apply_L0630);
            this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
            this.panel_bottomn.Controls.Add(this.button_ok_L0405);
            this.panel_bottomn.Controls.Add(this.com_LabelWithDivider_line);
            this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottomn.Location = new System.Drawing.Point(0, 325);
            this.panel_bottomn.Name = "panel_bottomn";
            this.panel_bottomn.Size = new System.Drawing.Size(383, 35);
            this.panel_bottomn.TabIndex = 10;
            // 
            // button_apply_L0630
            // 
            this.button_apply_L0630.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_apply_L0630.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_apply_L0630.Location = new System.Drawing.Point(296, 5);
            this.button_apply_L0630.Name = "button_apply_L0630";
            this.button_apply_L0630.Size = new System.Drawing.Size(75, 25);
            this.button_apply_L0630.TabIndex = 4;
            this.button_apply_L0630.Text = "应 用";
            this.button_apply_L0630.UseVisualStyleBackColor = true;
            this.button_apply_L0630.Click += new System.EventHandler(this.button_apply_L0630_Click);
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_L0406.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_cancel_L0406.Location = new System.Drawing.Point(215, 5);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 25);
            this.button_cancel_L0406.TabIndex = 1;
            this.button_cancel_L0406.Text = "取 消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            this.button_cancel_L0406.Click += new System.EventHandler(this.button_cancel_L0406_Click);
            // 
            // button_ok_L0405
            // 
            this.button_ok_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok_L0405.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_ok_L0405.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ok_L0405.Location = new System.Drawing.Point(134, 5);
            this.button_ok_L0405.Name = "button_ok_L0405";
            this.button_ok_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_ok_L0405.TabIndex = 0;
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
            this.com_LabelWithDivider_line.Size = new System.Drawing.Size(383, 10);
            this.com_LabelWithDivider_line.TabIndex = 2;
            // 
            // FormGraphSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(383, 360);
            this.Controls.Add(this.panel_bottomn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGraphSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormGraphSet";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormGraphSet_FormClosed);
            this.panel_bottomn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel_bottomn;
        private Button button_cancel_L0406;
        private Button button_ok_L0405;
        private Com_LabelWithDivider com_LabelWithDivider_line;
        private Button button_apply_L0630;

    }
}
