namespace MileRex.UserControls.UserC_Channel
{
    partial class UserC_Fuse_Temperature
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

        private void InitializeComponent()
        {
            this.Com_movePanle_ISO = new MileRex.Component.Com_MovePanle();
            this.SuspendLayout();
            // 
            // Com_movePanle_ISO
            // 
            this.Com_movePanle_ISO.ChannelID = -1;
            this.Com_movePanle_ISO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Com_movePanle_ISO.Location = new System.Drawing.Point(0, 0);
            this.Com_movePanle_ISO.MaxTemp = 3000D;
            this.Com_movePanle_ISO.MinTemp = 200D;
            this.Com_movePanle_ISO.Name = "Com_movePanle_ISO";
            this.Com_movePanle_ISO.PaletteBackImage = null;
            this.Com_movePanle_ISO.Panel_Bar = null;
            this.Com_movePanle_ISO.Size = new System.Drawing.Size(138, 320);
            this.Com_movePanle_ISO.TabIndex = 1;
            // 
            // UserC_Fuse_Temperature
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Com_movePanle_ISO);
            this.Name = "UserC_Fuse_Temperature";
            this.Size = new System.Drawing.Size(138, 320);
            this.Load += new System.EventHandler(this.UserC_Fuse_Temperature_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
