namespace MileRex.UserControls.FileExplorer
{
    partial class UserC_TabControl_Bottomn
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
            this.tabControl_bottom = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // tabControl_bottom
            // 
            this.tabControl_bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_bottom.Location = new System.Drawing.Point(0, 0);
            this.tabControl_bottom.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_bottom.Name = "tabControl_bottom";
            this.tabControl_bottom.Size = new System.Drawing.Size(1031, 25);
            this.tabControl_bottom.TabIndex = 0;
            // 
            // UserC_TabControl_Bottomn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl_bottom);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserC_TabControl_Bottomn";
            this.Size = new System.Drawing.Size(1031, 25);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TabControl tabControl_bottom;
    }
}
