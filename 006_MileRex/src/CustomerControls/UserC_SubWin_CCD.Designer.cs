namespace MileRex.CustomerControls
{
    partial class UserC_SubWin_CCD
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip_menus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tSpMenuItem_saveImage = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMenuItem_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_subwin = new BackGroundPanelCCD();
            this.contextMenuStrip_menus.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip_menus
            // 
            this.contextMenuStrip_menus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMenuItem_saveImage,
            this.tSpMenuItem_delete});
            this.contextMenuStrip_menus.Name = "contextMenuStrip_menus";
            this.contextMenuStrip_menus.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip_menus.Size = new System.Drawing.Size(153, 70);
            this.contextMenuStrip_menus.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_menus_Opening);
            // 
            // tSpMenuItem_saveImage
            // 
            this.tSpMenuItem_saveImage.Name = "tSpMenuItem_saveImage";
            this.tSpMenuItem_saveImage.Size = new System.Drawing.Size(152, 22);
            this.tSpMenuItem_saveImage.Text = "保存图片";
            this.tSpMenuItem_saveImage.Visible = false;
            this.tSpMenuItem_saveImage.Click += new System.EventHandler(this.tSpMenuItem_saveImage_Click);
            // 
            // tSpMenuItem_delete
            // 
            this.tSpMenuItem_delete.Name = "tSpMenuItem_delete";
            this.tSpMenuItem_delete.Size = new System.Drawing.Size(152, 22);
            this.tSpMenuItem_delete.Text = "删除";
            this.tSpMenuItem_delete.Click += new System.EventHandler(this.tSpMenuItem_delete_Click);
            // 
            // panel_subwin
            // 
            this.panel_subwin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_subwin.ContextMenuStrip = this.contextMenuStrip_menus;
            this.panel_subwin.Location = new System.Drawing.Point(0, 0);
            this.panel_subwin.Name = "panel_subwin";
            this.panel_subwin.Size = new System.Drawing.Size(350, 256);
            this.panel_subwin.TabIndex = 0;
            this.panel_subwin.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_subwin_Paint);
            this.panel_subwin.SizeChanged += new System.EventHandler(this.panel_subwin_SizeChanged);
            // 
            // UserC_SubWin_CCD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_subwin);
            this.Name = "UserC_SubWin_CCD";
            this.Size = new System.Drawing.Size(350, 256);
            this.contextMenuStrip_menus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public BackGroundPanelCCD panel_subwin;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip_menus;
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_delete;
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_saveImage;
    }
}
