namespace MileRex.UserControls.IrImageEdit.ImageAdjust
{
    partial class UserC_Image_Adjust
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
            this.SuspendLayout();
            // 
            // UserC_Image_Adjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Name = "UserC_Image_Adjust";
            this.Size = new System.Drawing.Size(360, 420);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
