namespace MileRex
{
    partial class FormFileNew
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panel_radarMap = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel_radarMap
            // 
            this.panel_radarMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_radarMap.Location = new System.Drawing.Point(10, 10);
            this.panel_radarMap.Name = "panel_radarMap";
            this.panel_radarMap.Size = new System.Drawing.Size(300, 300);
            this.panel_radarMap.TabIndex = 0;
            // 
            // FormFileNew
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.panel_radarMap);
            this.Name = "FormFileNew";
            this.Text = "新形态";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_radarMap;
    }
}
