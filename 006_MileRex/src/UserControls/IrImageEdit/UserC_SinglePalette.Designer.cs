namespace MileRex.UserControls.IrImageEdit
{
    partial class UserC_SinglePalette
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox_palette = new System.Windows.Forms.PictureBox();
            this.radioButton_index = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_palette)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_palette
            // 
            this.pictureBox_palette.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_palette.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_palette.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_palette.Name = "pictureBox_palette";
            this.pictureBox_palette.Size = new System.Drawing.Size(26, 256);
            this.pictureBox_palette.TabIndex = 0;
            this.pictureBox_palette.TabStop = false;
            this.pictureBox_palette.Click += new System.EventHandler(this.pictureBox_palette_Click);
            // 
            // radioButton_index
            // 
            this.radioButton_index.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton_index.AutoSize = true;
            this.radioButton_index.Location = new System.Drawing.Point(6, 260);
            this.radioButton_index.Name = "radioButton_index";
            this.radioButton_index.Size = new System.Drawing.Size(14, 13);
            this.radioButton_index.TabIndex = 1;
            this.radioButton_index.TabStop = true;
            this.radioButton_index.UseVisualStyleBackColor = true;
            this.radioButton_index.CheckedChanged += new System.EventHandler(this.radioButton_index_CheckedChanged);
            // 
            // UserC_SinglePalette
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.radioButton_index);
            this.Controls.Add(this.pictureBox_palette);
            this.Name = "UserC_SinglePalette";
            this.Size = new System.Drawing.Size(26, 280);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_palette)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.PictureBox pictureBox_palette;
        private MileRex.Component.Com_Palette com_palette;
        private MileRex.Palette palette;
        private System.Windows.Forms.RadioButton radioButton_index;
    }
}
