namespace MileRex.UserControls.Trend {
    partial class UserC_Select_Object {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserC_Select_Object));
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox_showInfo_L1034 = new System.Windows.Forms.GroupBox();
            this.listView_resultDisplay = new System.Windows.Forms.ListView();
            this.data = new System.Windows.Forms.ColumnHeader();
            this.groupBox_showInfo_L1034.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            this.imageList2.Images.SetKeyName(5, "");
            // 
            // groupBox_showInfo_L1034
            // 
            this.groupBox_showInfo_L1034.Controls.Add(this.listView_resultDisplay);
            this.groupBox_showInfo_L1034.Location = new System.Drawing.Point(8, 3);
            this.groupBox_showInfo_L1034.Name = "groupBox_showInfo_L1034";
            this.groupBox_showInfo_L1034.Size = new System.Drawing.Size(168, 290);
            this.groupBox_showInfo_L1034.TabIndex = 6;
            this.groupBox_showInfo_L1034.TabStop = false;
            this.groupBox_showInfo_L1034.Text = "Result Tabel Display";
            // 
            // listView_resultDisplay
            // 
            this.listView_resultDisplay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.data});
            this.listView_resultDisplay.FullRowSelect = true;
            this.listView_resultDisplay.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_resultDisplay.Location = new System.Drawing.Point(9, 25);
            this.listView_resultDisplay.Name = "listView_resultDisplay";
            this.listView_resultDisplay.Size = new System.Drawing.Size(150, 255);
            this.listView_resultDisplay.TabIndex = 2;
            this.listView_resultDisplay.UseCompatibleStateImageBehavior = false;
            this.listView_resultDisplay.View = System.Windows.Forms.View.Details;
            // 
            // data
            // 
            this.data.Width = 140;
            // 
            // UserC_Select_Object
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_showInfo_L1034);
            this.Name = "UserC_Select_Object";
            this.Size = new System.Drawing.Size(182, 300);
            this.groupBox_showInfo_L1034.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox groupBox_showInfo_L1034;
        public System.Windows.Forms.ListView listView_resultDisplay;
        private System.Windows.Forms.ColumnHeader data;
        public System.Windows.Forms.ImageList imageList2;

    }
}
