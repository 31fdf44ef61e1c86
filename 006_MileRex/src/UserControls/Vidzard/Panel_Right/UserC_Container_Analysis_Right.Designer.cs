namespace MileRex.UserControls.Vidzard.Panel_Right
{
    partial class UserC_Container_Analysis_Right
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
            this.userC_IrImageInfo = new UserC_IrImageInfo();
            this.userC_IrImageEdit_Vizard = new UserC_IrImageEdit_Vizard();
            this.SuspendLayout();
            // 
            // userC_IrImageInfo
            // 
            this.userC_IrImageInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userC_IrImageInfo.fAnalysis = null;
            this.userC_IrImageInfo.fm = null;
            this.userC_IrImageInfo.Location = new System.Drawing.Point(4, 182);
            this.userC_IrImageInfo.Name = "userC_IrImageInfo";
            this.userC_IrImageInfo.Size = new System.Drawing.Size(323, 549);
            this.userC_IrImageInfo.TabIndex = 3;
            // 
            // userC_IrImageEdit_Vizard
            // 
            this.userC_IrImageEdit_Vizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userC_IrImageEdit_Vizard.Dock = System.Windows.Forms.DockStyle.Top;
            this.userC_IrImageEdit_Vizard.fAnalysis = null;
            this.userC_IrImageEdit_Vizard.flag_Init = false;
            this.userC_IrImageEdit_Vizard.fm = null;
            this.userC_IrImageEdit_Vizard.Location = new System.Drawing.Point(0, 0);
            this.userC_IrImageEdit_Vizard.Name = "userC_IrImageEdit_Vizard";
            this.userC_IrImageEdit_Vizard.Size = new System.Drawing.Size(330, 180);
            this.userC_IrImageEdit_Vizard.TabIndex = 2;
            // 
            // UserC_Container_Analysis_Right
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.userC_IrImageInfo);
            this.Controls.Add(this.userC_IrImageEdit_Vizard);
            this.Name = "UserC_Container_Analysis_Right";
            this.Size = new System.Drawing.Size(330, 734);
            this.ResumeLayout(false);

        }

        #endregion

        public UserC_IrImageEdit_Vizard userC_IrImageEdit_Vizard;
        public UserC_IrImageInfo userC_IrImageInfo;
    }
}
