namespace MileRex.UserControls.Vidzard
{
    partial class UserC_Palette_Vizard
    {
        private System.ComponentModel.IContainer components = null;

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
            this.com_MovePanle_ISO = new MileRex.Component.Com_MovePanle();
            this.SuspendLayout();
            // 
            // com_MovePanle_ISO
            // 
            this.com_MovePanle_ISO.ChannelID = -1;
            this.com_MovePanle_ISO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.com_MovePanle_ISO.Location = new System.Drawing.Point(0, 0);
            this.com_MovePanle_ISO.MaxTemp = 100D;
            this.com_MovePanle_ISO.MinTemp = 0D;
            this.com_MovePanle_ISO.Name = "com_MovePanle_ISO";
            this.com_MovePanle_ISO.PaletteBackImage = null;
            this.com_MovePanle_ISO.Panel_Bar = null;
            this.com_MovePanle_ISO.Size = new System.Drawing.Size(124, 331);
            this.com_MovePanle_ISO.TabIndex = 0;
            this.com_MovePanle_ISO.UC_IR_subwin = null;
            // 
            // UserC_Palette_Vizard
            // 
            this.Controls.Add(this.com_MovePanle_ISO);
            this.Name = "UserC_Palette_Vizard";
            this.Size = new System.Drawing.Size(124, 331);
            this.ResumeLayout(false);

        }

        #endregion

        public MileRex.Component.Com_MovePanle com_MovePanle_vizard;
        public MileRex.Component.Com_MovePanle com_MovePanle_ISO;
    }
}
