namespace MileRex.UserControls.OpenFile
{
    partial class UserC_OpenDefualtSetting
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
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel_defualtSetting = new System.Windows.Forms.FlowLayoutPanel();
            this.collapsiblePanel_fileFilter = new MileRex.Component.CollapsiblePanel();
            this.userC_FileFilter = new MileRex.UserControls.OpenFile.OpenDefalutSet.UserC_FileFilter();
            this.collapsiblePanel_showInfo = new MileRex.Component.CollapsiblePanel();
            this.userC_Group1 = new MileRex.UserControls.OpenFile.OpenDefalutSet.UserC_Group1();
            this.collapsiblePanel_adjust = new MileRex.Component.CollapsiblePanel();
            this.userC_ImageAdjust1 = new MileRex.UserControls.OpenFile.OpenDefalutSet.UserC_ImageAdjust();
            this.collapsiblePanel_palette = new MileRex.Component.CollapsiblePanel();
            this.userC_ImagePalette1 = new MileRex.UserControls.OpenFile.OpenDefalutSet.UserC_ImagePalette();
            this.flowLayoutPanel_defualtSetting.SuspendLayout();
            this.collapsiblePanel_fileFilter.SuspendLayout();
            this.collapsiblePanel_showInfo.SuspendLayout();
            this.collapsiblePanel_adjust.SuspendLayout();
            this.collapsiblePanel_palette.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel_defualtSetting
            // 
            this.flowLayoutPanel_defualtSetting.Controls.Add(this.collapsiblePanel_fileFilter);
            this.flowLayoutPanel_defualtSetting.Controls.Add(this.collapsiblePanel_showInfo);
            this.flowLayoutPanel_defualtSetting.Controls.Add(this.collapsiblePanel_adjust);
            this.flowLayoutPanel_defualtSetting.Controls.Add(this.collapsiblePanel_palette);
            this.flowLayoutPanel_defualtSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_defualtSetting.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_defualtSetting.Name = "flowLayoutPanel_defualtSetting";
            this.flowLayoutPanel_defualtSetting.Size = new System.Drawing.Size(850, 300);
            this.flowLayoutPanel_defualtSetting.TabIndex = 0;
            this.flowLayoutPanel_defualtSetting.WrapContents = false;
            // 
            // collapsiblePanel_fileFilter
            // 
            this.collapsiblePanel_fileFilter.BackColor = System.Drawing.Color.AliceBlue;
            this.collapsiblePanel_fileFilter.Controls.Add(this.userC_FileFilter);
            this.collapsiblePanel_fileFilter.EndColour = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.collapsiblePanel_fileFilter.Image = null;
            this.collapsiblePanel_fileFilter.Location = new System.Drawing.Point(3, 3);
            this.collapsiblePanel_fileFilter.Name = "collapsiblePanel_fileFilter";
            this.collapsiblePanel_fileFilter.PanelState = MileRex.Component.PanelState.Expanded;
            this.collapsiblePanel_fileFilter.Size = new System.Drawing.Size(210, 296);
            this.collapsiblePanel_fileFilter.StartColour = System.Drawing.Color.White;
            this.collapsiblePanel_fileFilter.TabIndex = 0;
            this.collapsiblePanel_fileFilter.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsiblePanel_fileFilter.TitleFontColour = System.Drawing.Color.Navy;
            this.collapsiblePanel_fileFilter.TitleText = "温度筛选";
            // 
            // userC_FileFilter
            // 
            this.userC_FileFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.userC_FileFilter.dataOpenWindows = null;
            this.userC_FileFilter.fm = null;
            this.userC_FileFilter.Location = new System.Drawing.Point(0, 24);
            this.userC_FileFilter.Margin = new System.Windows.Forms.Padding(0);
            this.userC_FileFilter.Name = "userC_FileFilter";
            this.userC_FileFilter.Size = new System.Drawing.Size(205, 271);
            this.userC_FileFilter.TabIndex = 1;
            // 
            // collapsiblePanel_showInfo
            // 
            this.collapsiblePanel_showInfo.BackColor = System.Drawing.Color.AliceBlue;
            this.collapsiblePanel_showInfo.Controls.Add(this.userC_Group1);
            this.collapsiblePanel_showInfo.EndColour = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.collapsiblePanel_showInfo.Image = null;
            this.collapsiblePanel_showInfo.Location = new System.Drawing.Point(219, 3);
            this.collapsiblePanel_showInfo.Name = "collapsiblePanel_showInfo";
            this.collapsiblePanel_showInfo.PanelState = MileRex.Component.PanelState.Expanded;
            this.collapsiblePanel_showInfo.Size = new System.Drawing.Size(209, 296);
            this.collapsiblePanel_showInfo.StartColour = System.Drawing.Color.White;
            this.collapsiblePanel_showInfo.TabIndex = 1;
            this.collapsiblePanel_showInfo.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsiblePanel_showInfo.TitleFontColour = System.Drawing.Color.Navy;
            this.collapsiblePanel_showInfo.TitleText = "设置二";
            // 
            // userC_Group1
            // 
            this.userC_Group1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userC_Group1.dataOpenWindows = null;
            this.userC_Group1.fm = null;
            this.userC_Group1.Location = new System.Drawing.Point(2, 24);
            this.userC_Group1.Margin = new System.Windows.Forms.Padding(0);
            this.userC_Group1.Name = "userC_Group1";
            this.userC_Group1.Size = new System.Drawing.Size(207, 271);
            this.userC_Group1.TabIndex = 1;
            // 
            // collapsiblePanel_adjust
            // 
            this.collapsiblePanel_adjust.BackColor = System.Drawing.Color.AliceBlue;
            this.collapsiblePanel_adjust.Controls.Add(this.userC_ImageAdjust1);
            this.collapsiblePanel_adjust.EndColour = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.collapsiblePanel_adjust.Image = null;
            this.collapsiblePanel_adjust.Location = new System.Drawing.Point(434, 3);
            this.collapsiblePanel_adjust.Name = "collapsiblePanel_adjust";
            this.collapsiblePanel_adjust.PanelState = MileRex.Component.PanelState.Expanded;
            this.collapsiblePanel_adjust.Size = new System.Drawing.Size(212, 296);
            this.collapsiblePanel_adjust.StartColour = System.Drawing.Color.White;
            this.collapsiblePanel_adjust.TabIndex = 1;
            this.collapsiblePanel_adjust.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsiblePanel_adjust.TitleFontColour = System.Drawing.Color.Navy;
            this.collapsiblePanel_adjust.TitleText = "图像调整";
            // 
            // userC_ImageAdjust1
            // 
            this.userC_ImageAdjust1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.userC_ImageAdjust1.dataOpenWindows = null;
            this.userC_ImageAdjust1.fm = null;
            this.userC_ImageAdjust1.Location = new System.Drawing.Point(3, 24);
            this.userC_ImageAdjust1.Margin = new System.Windows.Forms.Padding(0);
            this.userC_ImageAdjust1.Name = "userC_ImageAdjust1";
            this.userC_ImageAdjust1.Size = new System.Drawing.Size(212, 271);
            this.userC_ImageAdjust1.TabIndex = 1;
            // 
            // collapsiblePanel_palette
            // 
            this.collapsiblePanel_palette.BackColor = System.Drawing.Color.AliceBlue;
            this.collapsiblePanel_palette.Controls.Add(this.userC_ImagePalette1);
            this.collapsiblePanel_palette.EndColour = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.collapsiblePanel_palette.Image = null;
            this.collapsiblePanel_palette.Location = new System.Drawing.Point(652, 3);
            this.collapsiblePanel_palette.Name = "collapsiblePanel_palette";
            this.collapsiblePanel_palette.PanelState = MileRex.Component.PanelState.Expanded;
            this.collapsiblePanel_palette.Size = new System.Drawing.Size(198, 296);
            this.collapsiblePanel_palette.StartColour = System.Drawing.Color.White;
            this.collapsiblePanel_palette.TabIndex = 2;
            this.collapsiblePanel_palette.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsiblePanel_palette.TitleFontColour = System.Drawing.Color.Navy;
            this.collapsiblePanel_palette.TitleText = "调色板";
            // 
            // userC_ImagePalette1
            // 
            this.userC_ImagePalette1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.userC_ImagePalette1.dataOpenWindows = null;
            this.userC_ImagePalette1.fm = null;
            this.userC_ImagePalette1.Location = new System.Drawing.Point(0, 24);
            this.userC_ImagePalette1.Name = "userC_ImagePalette1";
            this.userC_ImagePalette1.Size = new System.Drawing.Size(195, 271);
            this.userC_ImagePalette1.TabIndex = 1;
            // 
            // UserC_OpenDefualtSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.flowLayoutPanel_defualtSetting);
            this.Name = "UserC_OpenDefualtSetting";
            this.Size = new System.Drawing.Size(850, 300);
            this.flowLayoutPanel_defualtSetting.ResumeLayout(false);
            this.collapsiblePanel_fileFilter.ResumeLayout(false);
            this.collapsiblePanel_showInfo.ResumeLayout(false);
            this.collapsiblePanel_adjust.ResumeLayout(false);
            this.collapsiblePanel_palette.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_defualtSetting;
        private MileRex.Component.CollapsiblePanel collapsiblePanel_fileFilter;
        private MileRex.Component.CollapsiblePanel collapsiblePanel_showInfo;
        private MileRex.Component.CollapsiblePanel collapsiblePanel_adjust;
        private MileRex.Component.CollapsiblePanel collapsiblePanel_palette;
        private MileRex.UserControls.OpenFile.OpenDefalutSet.UserC_FileFilter userC_FileFilter;
        public MileRex.UserControls.OpenFile.OpenDefalutSet.UserC_Group1 userC_Group1;
        public MileRex.UserControls.OpenFile.OpenDefalutSet.UserC_ImagePalette userC_ImagePalette1;
        public MileRex.UserControls.OpenFile.OpenDefalutSet.UserC_ImageAdjust userC_ImageAdjust1;
    }
}
