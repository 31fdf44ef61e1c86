namespace MileRex.Business
{
    partial class AnalysisDataShowInit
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
            this.tabControl_dataShow = new System.Windows.Forms.TabControl();
            this.tabPage_IR = new System.Windows.Forms.TabPage();
            this.listView_IR = new MileRex.Component.DoubleBufferListView();
            this.columnHeader_IR0 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_IR1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_IR2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_IR3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_IR4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_IR5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_IR6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_IR7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_IR8 = new System.Windows.Forms.ColumnHeader();
            this.tabPage_Point = new System.Windows.Forms.TabPage();
            this.listView_Point = new MileRex.Component.DoubleBufferListView();
            this.columnHeader_Point0 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Point1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Point2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Point3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Point4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Point5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Point6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Point7 = new System.Windows.Forms.ColumnHeader();
            this.tabPage_Line = new System.Windows.Forms.TabPage();
            this.listView_Line = new MileRex.Component.DoubleBufferListView();
            this.columnHeader_Line0 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Line1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Line2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Line3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Line4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Line5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Line6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Line7 = new System.Windows.Forms.ColumnHeader();
            this.tabPage_Area = new System.Windows.Forms.TabPage();
            this.listView_Area = new MileRex.Component.DoubleBufferListView();
            this.columnHeader_Area0 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Area1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Area2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Area3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Area4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Area5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Area6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Area7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Area8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Area9 = new System.Windows.Forms.ColumnHeader();
            this.tabControl_dataShow.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_dataShow
            // 
            this.tabControl_dataShow.Controls.Add(this.tabPage_IR);
            this.tabControl_dataShow.Controls.Add(this.tabPage_Point);
            this.tabControl_dataShow.Controls.Add(this.tabPage_Line);
            this.tabControl_dataShow.Controls.Add(this.tabPage_Area);
            this.tabControl_dataShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_dataShow.Location = new System.Drawing.Point(0, 0);
            this.tabControl_dataShow.Name = "tabControl_dataShow";
            this.tabControl_dataShow.SelectedIndex = 0;
            this.tabControl_dataShow.Size = new System.Drawing.Size(300, 400);
            this.tabControl_dataShow.TabIndex = 0;
            // 
            // tabPage_IR
            // 
            this.tabPage_IR.Controls.Add(this.listView_IR);
            this.tabPage_IR.Name = "tabPage_IR";
            this.tabPage_IR.TabIndex = 0;
            this.tabPage_IR.Text = "IR";
            // 
            // listView_IR
            // 
            this.listView_IR.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader_IR0, this.columnHeader_IR1, this.columnHeader_IR2, this.columnHeader_IR3, this.columnHeader_IR4, this.columnHeader_IR5, this.columnHeader_IR6, this.columnHeader_IR7, this.columnHeader_IR8 });
            this.listView_IR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_IR.FullRowSelect = true;
            this.listView_IR.GridLines = true;
            this.listView_IR.Name = "listView_IR";
            this.listView_IR.TabIndex = 0;
            this.listView_IR.UseCompatibleStateImageBehavior = false;
            this.listView_IR.View = System.Windows.Forms.View.Details;
            // 
            // tabPage_Point
            // 
            this.tabPage_Point.Controls.Add(this.listView_Point);
            this.tabPage_Point.Name = "tabPage_Point";
            this.tabPage_Point.TabIndex = 1;
            this.tabPage_Point.Text = "Point";
            // 
            // listView_Point
            // 
            this.listView_Point.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader_Point0, this.columnHeader_Point1, this.columnHeader_Point2, this.columnHeader_Point3, this.columnHeader_Point4, this.columnHeader_Point5, this.columnHeader_Point6, this.columnHeader_Point7 });
            this.listView_Point.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Point.FullRowSelect = true;
            this.listView_Point.GridLines = true;
            this.listView_Point.Name = "listView_Point";
            this.listView_Point.TabIndex = 0;
            this.listView_Point.UseCompatibleStateImageBehavior = false;
            this.listView_Point.View = System.Windows.Forms.View.Details;
            // 
            // tabPage_Line
            // 
            this.tabPage_Line.Controls.Add(this.listView_Line);
            this.tabPage_Line.Name = "tabPage_Line";
            this.tabPage_Line.TabIndex = 2;
            this.tabPage_Line.Text = "Line";
            // 
            // listView_Line
            // 
            this.listView_Line.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader_Line0, this.columnHeader_Line1, this.columnHeader_Line2, this.columnHeader_Line3, this.columnHeader_Line4, this.columnHeader_Line5, this.columnHeader_Line6, this.columnHeader_Line7 });
            this.listView_Line.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Line.FullRowSelect = true;
            this.listView_Line.GridLines = true;
            this.listView_Line.Name = "listView_Line";
            this.listView_Line.TabIndex = 0;
            this.listView_Line.UseCompatibleStateImageBehavior = false;
            this.listView_Line.View = System.Windows.Forms.View.Details;
            // 
            // tabPage_Area
            // 
            this.tabPage_Area.Controls.Add(this.listView_Area);
            this.tabPage_Area.Name = "tabPage_Area";
            this.tabPage_Area.TabIndex = 3;
            this.tabPage_Area.Text = "Area";
            // 
            // listView_Area
            // 
            this.listView_Area.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader_Area0, this.columnHeader_Area1, this.columnHeader_Area2, this.columnHeader_Area3, this.columnHeader_Area4, this.columnHeader_Area5, this.columnHeader_Area6, this.columnHeader_Area7, this.columnHeader_Area8, this.columnHeader_Area9 });
            this.listView_Area.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Area.FullRowSelect = true;
            this.listView_Area.GridLines = true;
            this.listView_Area.Name = "listView_Area";
            this.listView_Area.TabIndex = 0;
            this.listView_Area.UseCompatibleStateImageBehavior = false;
            this.listView_Area.View = System.Windows.Forms.View.Details;
            // 
            // AnalysisDataShowInit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl_dataShow);
            this.Name = "AnalysisDataShowInit";
            this.Size = new System.Drawing.Size(300, 400);
            this.tabControl_dataShow.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl_dataShow;
        private System.Windows.Forms.ColumnHeader columnHeader_IR0;
        private System.Windows.Forms.ColumnHeader columnHeader_IR1;
        private System.Windows.Forms.ColumnHeader columnHeader_IR2;
        private System.Windows.Forms.ColumnHeader columnHeader_IR3;
        private System.Windows.Forms.ColumnHeader columnHeader_IR4;
        private System.Windows.Forms.ColumnHeader columnHeader_IR5;
        private System.Windows.Forms.ColumnHeader columnHeader_IR6;
        private System.Windows.Forms.ColumnHeader columnHeader_IR7;
        private System.Windows.Forms.ColumnHeader columnHeader_IR8;
        private System.Windows.Forms.TabPage tabPage_IR;
        public MileRex.Component.DoubleBufferListView listView_IR;
        private System.Windows.Forms.ColumnHeader columnHeader_Point0;
        private System.Windows.Forms.ColumnHeader columnHeader_Point1;
        private System.Windows.Forms.ColumnHeader columnHeader_Point2;
        private System.Windows.Forms.ColumnHeader columnHeader_Point3;
        private System.Windows.Forms.ColumnHeader columnHeader_Point4;
        private System.Windows.Forms.ColumnHeader columnHeader_Point5;
        private System.Windows.Forms.ColumnHeader columnHeader_Point6;
        private System.Windows.Forms.ColumnHeader columnHeader_Point7;
        private System.Windows.Forms.TabPage tabPage_Point;
        public MileRex.Component.DoubleBufferListView listView_Point;
        private System.Windows.Forms.ColumnHeader columnHeader_Line0;
        private System.Windows.Forms.ColumnHeader columnHeader_Line1;
        private System.Windows.Forms.ColumnHeader columnHeader_Line2;
        private System.Windows.Forms.ColumnHeader columnHeader_Line3;
        private System.Windows.Forms.ColumnHeader columnHeader_Line4;
        private System.Windows.Forms.ColumnHeader columnHeader_Line5;
        private System.Windows.Forms.ColumnHeader columnHeader_Line6;
        private System.Windows.Forms.ColumnHeader columnHeader_Line7;
        private System.Windows.Forms.TabPage tabPage_Line;
        public MileRex.Component.DoubleBufferListView listView_Line;
        private System.Windows.Forms.ColumnHeader columnHeader_Area0;
        private System.Windows.Forms.ColumnHeader columnHeader_Area1;
        private System.Windows.Forms.ColumnHeader columnHeader_Area2;
        private System.Windows.Forms.ColumnHeader columnHeader_Area3;
        private System.Windows.Forms.ColumnHeader columnHeader_Area4;
        private System.Windows.Forms.ColumnHeader columnHeader_Area5;
        private System.Windows.Forms.ColumnHeader columnHeader_Area6;
        private System.Windows.Forms.ColumnHeader columnHeader_Area7;
        private System.Windows.Forms.ColumnHeader columnHeader_Area8;
        private System.Windows.Forms.ColumnHeader columnHeader_Area9;
        private System.Windows.Forms.TabPage tabPage_Area;
        public MileRex.Component.DoubleBufferListView listView_Area;
    }
}
