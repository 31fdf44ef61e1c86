namespace MileRex.UserControls.Vidzard.Panel_Left
{
	partial class UserC_Container_FileView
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

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// UserC_Container_FileView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "UserC_Container_FileView";
			this.Size = new System.Drawing.Size(346, 649);
			this.ResumeLayout(false);
		}
	}
}
