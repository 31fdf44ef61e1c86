namespace MileRex.UserControls.Vidzard.Panel_Right
{
	partial class UserC_Container_Report_Right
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
			this.userC_ReportTemplate = new UserC_ReportTemplate();
			this.SuspendLayout();
			// 
			// userC_ReportTemplate
			// 
			this.userC_ReportTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userC_ReportTemplate.fm = null;
			this.userC_ReportTemplate.Location = new System.Drawing.Point(0, 0);
			this.userC_ReportTemplate.Name = "userC_ReportTemplate";
			this.userC_ReportTemplate.Size = new System.Drawing.Size(375, 648);
			this.userC_ReportTemplate.TabIndex = 0;
			// 
			// UserC_Container_Report_Right
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.userC_ReportTemplate);
			this.Name = "UserC_Container_Report_Right";
			this.Size = new System.Drawing.Size(375, 648);
			this.ResumeLayout(false);
		}

		private UserC_ReportTemplate userC_ReportTemplate;
	}
}
