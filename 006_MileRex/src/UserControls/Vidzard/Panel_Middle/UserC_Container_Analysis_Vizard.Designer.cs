namespace MileRex.UserControls.Vidzard.Panel_Middle
{
	partial class UserC_Container_Analysis_Vizard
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
			this.tableLayoutPanel_container = new System.Windows.Forms.TableLayoutPanel();
			this.userC_Container_Vidzard = new UserC_Container_Vidzard();
			this.userC_Trend_Vizard = new UserC_Trend_Vizard();
			this.tableLayoutPanel_container.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel_container
			// 
			this.tableLayoutPanel_container.ColumnCount = 1;
			this.tableLayoutPanel_container.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_container.Controls.Add(this.userC_Container_Vidzard, 0, 0);
			this.tableLayoutPanel_container.Controls.Add(this.userC_Trend_Vizard, 0, 1);
			this.tableLayoutPanel_container.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_container.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel_container.Name = "tableLayoutPanel_container";
			this.tableLayoutPanel_container.RowCount = 2;
			this.tableLayoutPanel_container.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_container.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.tableLayoutPanel_container.Size = new System.Drawing.Size(560, 654);
			this.tableLayoutPanel_container.TabIndex = 1;
			// 
			// userC_Container_Vidzard
			// 
			this.userC_Container_Vidzard.BackColor = System.Drawing.SystemColors.Control;
			this.userC_Container_Vidzard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userC_Container_Vidzard.fm = null;
			this.userC_Container_Vidzard.Location = new System.Drawing.Point(3, 3);
			this.userC_Container_Vidzard.Name = "userC_Container_Vidzard";
			this.userC_Container_Vidzard.Size = new System.Drawing.Size(554, 448);
			this.userC_Container_Vidzard.TabIndex = 1;
			// 
			// userC_Trend_Vizard
			// 
			this.userC_Trend_Vizard.BackColor = System.Drawing.SystemColors.Control;
			this.userC_Trend_Vizard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userC_Trend_Vizard.fm = null;
			this.userC_Trend_Vizard.Location = new System.Drawing.Point(3, 457);
			this.userC_Trend_Vizard.Name = "userC_Trend_Vizard";
			this.userC_Trend_Vizard.Size = new System.Drawing.Size(554, 194);
			this.userC_Trend_Vizard.TabIndex = 0;
			// 
			// UserC_Container_Analysis_Vizard
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tableLayoutPanel_container);
			this.Name = "UserC_Container_Analysis_Vizard";
			this.Size = new System.Drawing.Size(560, 654);
			this.tableLayoutPanel_container.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_container;
	}
}
