using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.CustomerControls
{
	public partial class UserC_DataShow : System.Windows.Forms.UserControl
{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
		  if (disposing && (components != null)) {
  			components.Dispose();
		  }
		  base.Dispose(disposing);
		}
		
		private void InitializeComponent()
{
			this.panel_analysisDataShow = new System.Windows.Forms.Panel();
			this.panel_dataShow_select = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.radioBtn_curIR = new System.Windows.Forms.RadioButton();
			this.radioBtn_AllIR = new System.Windows.Forms.RadioButton();
			this.panel_fanalysis_listViewDataShow = new System.Windows.Forms.Panel();
			this.tabControl_dataShow = new System.Windows.Forms.TabControl();
			this.tabPage_listView_IR = new System.Windows.Forms.TabPage();
			this.tabPage_listView_point = new System.Windows.Forms.TabPage();
			this.tabPage_listView_Line = new System.Windows.Forms.TabPage();
			this.tabPage_listView_Area = new System.Windows.Forms.TabPage();
			this.doubleBufferListView_all = new MileRex.Component.DoubleBufferListView();
			this.doubleBufferListView_point = new MileRex.Component.DoubleBufferListView();
			this.doubleBufferListView_line = new MileRex.Component.DoubleBufferListView();
			this.doubleBufferListView_area = new MileRex.Component.DoubleBufferListView();
			this.panel_analysisDataShow.SuspendLayout();
			this.panel_dataShow_select.SuspendLayout();
			this.panel_fanalysis_listViewDataShow.SuspendLayout();
			this.tabControl_dataShow.SuspendLayout();
			this.tabPage_listView_IR.SuspendLayout();
			this.tabPage_listView_point.SuspendLayout();
			this.tabPage_listView_Line.SuspendLayout();
			this.tabPage_listView_Area.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_analysisDataShow
			// 
			this.panel_analysisDataShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_analysisDataShow.Controls.Add(this.panel_dataShow_select);
			this.panel_analysisDataShow.Controls.Add(this.panel_fanalysis_listViewDataShow);
			this.panel_analysisDataShow.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel_analysisDataShow.Location = new System.Drawing.Point(27, 0);
			this.panel_analysisDataShow.Name = "panel_analysisDataShow";
			this.panel_analysisDataShow.Size = new System.Drawing.Size(237, 732);
			this.panel_analysisDataShow.TabIndex = 3;
			// 
			// panel_dataShow_select
			// 
			this.panel_dataShow_select.BackColor = System.Drawing.SystemColors.Control;
			this.panel_dataShow_select.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel_dataShow_select.Controls.Add(this.button1);
			this.panel_dataShow_select.Controls.Add(this.radioBtn_curIR);
			this.panel_dataShow_select.Controls.Add(this.radioBtn_AllIR);
			this.panel_dataShow_select.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_dataShow_select.Location = new System.Drawing.Point(0, 0);
			this.panel_dataShow_select.Name = "panel_dataShow_select";
			this.panel_dataShow_select.Size = new System.Drawing.Size(235, 39);
			this.panel_dataShow_select.TabIndex = 5;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(75, 9);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// radioBtn_curIR
			// 
			this.radioBtn_curIR.AutoSize = true;
			this.radioBtn_curIR.Location = new System.Drawing.Point(129, 11);
			this.radioBtn_curIR.Name = "radioBtn_curIR";
			this.radioBtn_curIR.Size = new System.Drawing.Size(83, 16);
			this.radioBtn_curIR.TabIndex = 1;
			this.radioBtn_curIR.Text = "当前热像图";
			this.radioBtn_curIR.UseVisualStyleBackColor = true;
			// 
			// radioBtn_AllIR
			// 
			this.radioBtn_AllIR.AutoSize = true;
			this.radioBtn_AllIR.Checked = true;
			this.radioBtn_AllIR.Location = new System.Drawing.Point(8, 11);
			this.radioBtn_AllIR.Name = "radioBtn_AllIR";
			this.radioBtn_AllIR.Size = new System.Drawing.Size(83, 16);
			this.radioBtn_AllIR.TabIndex = 0;
			this.radioBtn_AllIR.TabStop = true;
			this.radioBtn_AllIR.Text = "所有热像图";
			this.radioBtn_AllIR.UseVisualStyleBackColor = true;
			// 
			// panel_fanalysis_listViewDataShow
			// 
			this.panel_fanalysis_listViewDataShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panel_fanalysis_listViewDataShow.AutoScroll = true;
			this.panel_fanalysis_listViewDataShow.BackColor = System.Drawing.SystemColors.Control;
			this.panel_fanalysis_listViewDataShow.Controls.Add(this.tabControl_dataShow);
			this.panel_fanalysis_listViewDataShow.Location = new System.Drawing.Point(0, 39);
			this.panel_fanalysis_listViewDataShow.Name = "panel_fanalysis_listViewDataShow";
			this.panel_fanalysis_listViewDataShow.Size = new System.Drawing.Size(235, 214);
			this.panel_fanalysis_listViewDataShow.TabIndex = 6;
			// 
			// tabControl_dataShow
			// 
			this.tabControl_dataShow.Controls.Add(this.tabPage_listView_IR);
			this.tabControl_dataShow.Controls.Add(this.tabPage_listView_point);
			this.tabControl_dataShow.Controls.Add(this.tabPage_listView_Line);
			this.tabControl_dataShow.Controls.Add(this.tabPage_listView_Area);
			this.tabControl_dataShow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl_dataShow.Location = new System.Drawing.Point(0, 0);
			this.tabControl_dataShow.Name = "tabControl_dataShow";
			this.tabControl_dataShow.SelectedIndex = 0;
			this.tabControl_dataShow.Size = new System.Drawing.Size(235, 214);
			this.tabControl_dataShow.TabIndex = 2;
			// 
			// tabPage_listView_IR
			// 
			this.tabPage_listView_IR.AutoScroll = true;
			this.tabPage_listView_IR.Controls.Add(this.doubleBufferListView_all);
			this.tabPage_listView_IR.Location = new System.Drawing.Point(4, 21);
			this.tabPage_listView_IR.Name = "tabPage_listView_IR";
			this.tabPage_listView_IR.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_listView_IR.Size = new System.Drawing.Size(227, 189);
			this.tabPage_listView_IR.TabIndex = 0;
			this.tabPage_listView_IR.Text = "热图";
			this.tabPage_listView_IR.ToolTipText = "热图";
			this.tabPage_listView_IR.UseVisualStyleBackColor = true;
			// 
			// tabPage_listView_point
			// 
			this.tabPage_listView_point.AutoScroll = true;
			this.tabPage_listView_point.Controls.Add(this.doubleBufferListView_point);
			this.tabPage_listView_point.Location = new System.Drawing.Point(4, 21);
			this.tabPage_listView_point.Name = "tabPage_listView_point";
			this.tabPage_listView_point.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_listView_point.Size = new System.Drawing.Size(227, 189);
			this.tabPage_listView_point.TabIndex = 3;
			this.tabPage_listView_point.Text = "点";
			this.tabPage_listView_point.ToolTipText = "点";
			this.tabPage_listView_point.UseVisualStyleBackColor = true;
			// 
			// tabPage_listView_Line
			// 
			this.tabPage_listView_Line.AutoScroll = true;
			this.tabPage_listView_Line.Controls.Add(this.doubleBufferListView_line);
			this.tabPage_listView_Line.Location = new System.Drawing.Point(4, 21);
			this.tabPage_listView_Line.Name = "tabPage_listView_Line";
			this.tabPage_listView_Line.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_listView_Line.Size = new System.Drawing.Size(227, 189);
			this.tabPage_listView_Line.TabIndex = 1;
			this.tabPage_listView_Line.Text = "线";
			this.tabPage_listView_Line.ToolTipText = "线";
			this.tabPage_listView_Line.UseVisualStyleBackColor = true;
			// 
			// tabPage_listView_Area
			// 
			this.tabPage_listView_Area.AutoScroll = true;
			this.tabPage_listView_Area.Controls.Add(this.doubleBufferListView_area);
			this.tabPage_listView_Area.Location = new System.Drawing.Point(4, 21);
			this.tabPage_listView_Area.Name = "tabPage_listView_Area";
			this.tabPage_listView_Area.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_listView_Area.Size = new System.Drawing.Size(227, 189);
			this.tabPage_listView_Area.TabIndex = 2;
			this.tabPage_listView_Area.Text = "区域";
			this.tabPage_listView_Area.ToolTipText = "区域";
			this.tabPage_listView_Area.UseVisualStyleBackColor = true;
			// 
			// doubleBufferListView_all
			// 
			this.doubleBufferListView_all.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferListView_all.GridLines = true;
			this.doubleBufferListView_all.Location = new System.Drawing.Point(3, 3);
			this.doubleBufferListView_all.Name = "doubleBufferListView_all";
			this.doubleBufferListView_all.Size = new System.Drawing.Size(221, 183);
			this.doubleBufferListView_all.TabIndex = 0;
			this.doubleBufferListView_all.UseCompatibleStateImageBehavior = false;
			this.doubleBufferListView_all.View = System.Windows.Forms.View.Details;
			// 
			// doubleBufferListView_point
			// 
			this.doubleBufferListView_point.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferListView_point.GridLines = true;
			this.doubleBufferListView_point.Location = new System.Drawing.Point(3, 3);
			this.doubleBufferListView_point.Name = "doubleBufferListView_point";
			this.doubleBufferListView_point.Size = new System.Drawing.Size(221, 183);
			this.doubleBufferListView_point.TabIndex = 1;
			this.doubleBufferListView_point.UseCompatibleStateImageBehavior = false;
			this.doubleBufferListView_point.View = System.Windows.Forms.View.Details;
			// 
			// doubleBufferListView_line
			// 
			this.doubleBufferListView_line.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferListView_line.GridLines = true;
			this.doubleBufferListView_line.Location = new System.Drawing.Point(3, 3);
			this.doubleBufferListView_line.Name = "doubleBufferListView_line";
			this.doubleBufferListView_line.Size = new System.Drawing.Size(221, 183);
			this.doubleBufferListView_line.TabIndex = 1;
			this.doubleBufferListView_line.UseCompatibleStateImageBehavior = false;
			this.doubleBufferListView_line.View = System.Windows.Forms.View.Details;
			// 
			// doubleBufferListView_area
			// 
			this.doubleBufferListView_area.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferListView_area.GridLines = true;
			this.doubleBufferListView_area.Location = new System.Drawing.Point(3, 3);
			this.doubleBufferListView_area.Name = "doubleBufferListView_area";
			this.doubleBufferListView_area.Size = new System.Drawing.Size(221, 183);
			this.doubleBufferListView_area.TabIndex = 1;
			this.doubleBufferListView_area.UseCompatibleStateImageBehavior = false;
			this.doubleBufferListView_area.View = System.Windows.Forms.View.Details;
			// 
			// UserC_DataShow
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.panel_analysisDataShow);
			this.Name = "UserC_DataShow";
			this.Size = new System.Drawing.Size(264, 732);
			this.panel_analysisDataShow.ResumeLayout(false);
			this.panel_dataShow_select.ResumeLayout(false);
			this.panel_dataShow_select.PerformLayout();
			this.panel_fanalysis_listViewDataShow.ResumeLayout(false);
			this.tabControl_dataShow.ResumeLayout(false);
			this.tabPage_listView_IR.ResumeLayout(false);
			this.tabPage_listView_point.ResumeLayout(false);
			this.tabPage_listView_Line.ResumeLayout(false);
			this.tabPage_listView_Area.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		public System.Windows.Forms.Panel panel_analysisDataShow;
		public System.Windows.Forms.Panel panel_dataShow_select;
		public System.Windows.Forms.RadioButton radioBtn_curIR;
		public System.Windows.Forms.RadioButton radioBtn_AllIR;
		public System.Windows.Forms.Panel panel_fanalysis_listViewDataShow;
		public System.Windows.Forms.TabControl tabControl_dataShow;
		public System.Windows.Forms.TabPage tabPage_listView_IR;
		public System.Windows.Forms.TabPage tabPage_listView_point;
		public System.Windows.Forms.TabPage tabPage_listView_Line;
		public System.Windows.Forms.TabPage tabPage_listView_Area;
		private Button button1;
		public MileRex.Component.DoubleBufferListView doubleBufferListView_all;
		public MileRex.Component.DoubleBufferListView doubleBufferListView_point;
		public MileRex.Component.DoubleBufferListView doubleBufferListView_line;
		public MileRex.Component.DoubleBufferListView doubleBufferListView_area;
	}
}
