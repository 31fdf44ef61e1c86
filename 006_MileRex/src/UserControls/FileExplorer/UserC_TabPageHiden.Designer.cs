using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace MileRex.UserControls.FileExplorer
{
	partial class UserC_TabPageHiden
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
		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserC_TabPageHiden));
            this.label_title_L0679 = new System.Windows.Forms.Label();
            this.pictureBox_Close = new System.Windows.Forms.PictureBox();
            this.pictureBox_hiden_L0045 = new System.Windows.Forms.PictureBox();
            this.toolTip_info = new System.Windows.Forms.ToolTip(this.components);
            this.timer_delay = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hiden_L0045)).BeginInit();
            this.SuspendLayout();
            // 
            // label_title_L0679
            // 
            this.label_title_L0679.AutoSize = true;
            this.label_title_L0679.BackColor = System.Drawing.Color.Transparent;
            this.label_title_L0679.Location = new System.Drawing.Point(3, 5);
            this.label_title_L0679.Name = "label_title_L0679";
            this.label_title_L0679.Size = new System.Drawing.Size(29, 12);
            this.label_title_L0679.TabIndex = 1;
            this.label_title_L0679.Text = "分析";
            // 
            // pictureBox_Close
            // 
            this.pictureBox_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_Close.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Close.Image")));
            this.pictureBox_Close.Location = new System.Drawing.Point(553, 3);
            this.pictureBox_Close.Name = "pictureBox_Close";
            this.pictureBox_Close.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_Close.TabIndex = 3;
            this.pictureBox_Close.TabStop = false;
            this.pictureBox_Close.Click += new System.EventHandler(this.pictureBox_Close_Click);
            // 
            // pictureBox_hiden_L0045
            // 
            this.pictureBox_hiden_L0045.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_hiden_L0045.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_hiden_L0045.Image")));
            this.pictureBox_hiden_L0045.Location = new System.Drawing.Point(531, 3);
            this.pictureBox_hiden_L0045.Name = "pictureBox_hiden_L0045";
            this.pictureBox_hiden_L0045.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_hiden_L0045.TabIndex = 4;
            this.pictureBox_hiden_L0045.TabStop = false;
            this.pictureBox_hiden_L0045.Click += new System.EventHandler(this.pictureBox_hiden_Click);
            // 
            // toolTip_info
            // 
            this.toolTip_info.AutoPopDelay = 500;
            this.toolTip_info.InitialDelay = 500;
            this.toolTip_info.ReshowDelay = 100;
            // 
            // timer_delay
            // 
            this.timer_delay.Tick += new System.EventHandler(this.timer_delay_Tick);
            // 
            // UserC_TabPageHiden
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::MileRex.Properties.Resources.tabTiele;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.pictureBox_hiden_L0045);
            this.Controls.Add(this.pictureBox_Close);
            this.Controls.Add(this.label_title_L0679);
            this.Name = "UserC_TabPageHiden";
            this.Size = new System.Drawing.Size(577, 23);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hiden_L0045)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		public System.Windows.Forms.Label label_title_L0679;
		private PictureBox pictureBox_hiden_L0045;
		public ToolTip toolTip_info;
		public PictureBox pictureBox_Close;

        private Timer timer_delay;
	}
}
