using System;
using System.Drawing.Text;
using System.Drawing.Design;

namespace MileRex.UserControls.Vidzard.Panel_Right
{
	partial class UserC_IrImageEdit_Ex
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
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox_levalSpan = new System.Windows.Forms.GroupBox();
			this.button_auto_L0291 = new System.Windows.Forms.Button();
			this.trackBar_constrast = new System.Windows.Forms.TrackBar();
			this.label_Contrast_L0194 = new System.Windows.Forms.Label();
			this.label_Brightness_L0193 = new System.Windows.Forms.Label();
			this.trackBar_brightness = new System.Windows.Forms.TrackBar();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupBox_levalSpan.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_constrast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_brightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox_levalSpan
			// 
			this.groupBox_levalSpan.Controls.Add(this.button_auto_L0291);
			this.groupBox_levalSpan.Controls.Add(this.trackBar_constrast);
			this.groupBox_levalSpan.Controls.Add(this.label_Contrast_L0194);
			this.groupBox_levalSpan.Controls.Add(this.label_Brightness_L0193);
			this.groupBox_levalSpan.Controls.Add(this.trackBar_brightness);
			this.groupBox_levalSpan.Controls.Add(this.pictureBox1);
			this.groupBox_levalSpan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox_levalSpan.Location = new System.Drawing.Point(0, 0);
			this.groupBox_levalSpan.Margin = new System.Windows.Forms.Padding(0);
			this.groupBox_levalSpan.Name = "groupBox_levalSpan";
			this.groupBox_levalSpan.Size = new System.Drawing.Size(325, 58);
			this.groupBox_levalSpan.TabIndex = 2;
			this.groupBox_levalSpan.TabStop = false;
			// 
			// button_auto_L0291
			// 
            this.button_auto_L0291.AutoSize = true;
            this.button_auto_L0291.BackColor = System.Drawing.SystemColors.Control;
            this.button_auto_L0291.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_auto_L0291.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_auto_L0291.Location = new System.Drawing.Point(132, 10);
            this.button_auto_L0291.Name = "button_auto_L0291";
            this.button_auto_L0291.Size = new System.Drawing.Size(57, 22);
            this.button_auto_L0291.TabIndex = 84;
            this.button_auto_L0291.Text = "Reset";
            this.button_auto_L0291.UseVisualStyleBackColor = false;
            this.button_auto_L0291.Click += new System.EventHandler(this.button_auto_L0291_Click);
			// 
			// trackBar_constrast
			// 
			this.trackBar_constrast.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.trackBar_constrast.AutoSize = false;
			this.trackBar_constrast.Location = new System.Drawing.Point(169, 34);
			this.trackBar_constrast.Maximum = 100;
			this.trackBar_constrast.Name = "trackBar_constrast";
			this.trackBar_constrast.Size = new System.Drawing.Size(153, 20);
			this.trackBar_constrast.TabIndex = 2;
			this.trackBar_constrast.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar_constrast.Value = 50;
			this.trackBar_constrast.Scroll += new System.EventHandler(this.trackBar_constrast_Scroll);
			this.trackBar_constrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar_constrast_MouseDown);
			this.trackBar_constrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_constrast_MouseUp);
			// 
			// label_Contrast_L0194
			// 
			this.label_Contrast_L0194.Location = new System.Drawing.Point(246, 10);
			this.label_Contrast_L0194.Name = "label_Contrast_L0194";
			this.label_Contrast_L0194.Size = new System.Drawing.Size(73, 25);
			this.label_Contrast_L0194.TabIndex = 105;
			this.label_Contrast_L0194.Text = "对比度";
			// 
			// label_Brightness_L0193
			// 
			this.label_Brightness_L0193.Location = new System.Drawing.Point(6, 10);
			this.label_Brightness_L0193.Name = "label_Brightness_L0193";
			this.label_Brightness_L0193.Size = new System.Drawing.Size(120, 25);
			this.label_Brightness_L0193.TabIndex = 102;
			this.label_Brightness_L0193.Text = "亮度";
			// 
			// trackBar_brightness
			// 
			this.trackBar_brightness.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.trackBar_brightness.AutoSize = false;
			this.trackBar_brightness.Location = new System.Drawing.Point(3, 34);
			this.trackBar_brightness.Maximum = 100;
			this.trackBar_brightness.Name = "trackBar_brightness";
			this.trackBar_brightness.Size = new System.Drawing.Size(153, 20);
			this.trackBar_brightness.TabIndex = 2;
			this.trackBar_brightness.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar_brightness.Scroll += new System.EventHandler(this.trackBar_brightness_Scroll);
			this.trackBar_brightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar_brightness_MouseDown);
			this.trackBar_brightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_brightness_MouseUp);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Location = new System.Drawing.Point(162, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(1, 48);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// UserC_IrImageEdit_Ex
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.groupBox_levalSpan);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "UserC_IrImageEdit_Ex";
			this.Size = new System.Drawing.Size(325, 58);
			this.groupBox_levalSpan.ResumeLayout(false);
			this.groupBox_levalSpan.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_constrast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_brightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox_levalSpan;
		private System.Windows.Forms.Button button_auto_L0291;
		private System.Windows.Forms.Label label_Contrast_L0194;
		private System.Windows.Forms.TrackBar trackBar_constrast;
		private System.Windows.Forms.Label label_Brightness_L0193;
		private System.Windows.Forms.TrackBar trackBar_brightness;
		private System.Windows.Forms.PictureBox pictureBox1;

	}
}
