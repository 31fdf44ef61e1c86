namespace MileRex.UserControls.Trend
{
    partial class UserC_TreeView_DataSource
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserC_TreeView_DataSource));
            this.groupBox_treeview = new System.Windows.Forms.GroupBox();
            this.comboBox_IRObj = new System.Windows.Forms.ComboBox();
            this.com_treeView_irSource = new MileRex.Component.Com_TreeView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox_treeview.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_treeview
            // 
            this.groupBox_treeview.Controls.Add(this.comboBox_IRObj);
            this.groupBox_treeview.Controls.Add(this.com_treeView_irSource);
            this.groupBox_treeview.Location = new System.Drawing.Point(8, 6);
            this.groupBox_treeview.Name = "groupBox_treeview";
            this.groupBox_treeview.Size = new System.Drawing.Size(184, 286);
            this.groupBox_treeview.TabIndex = 3;
            this.groupBox_treeview.TabStop = false;
            // 
            // comboBox_IRObj
            // 
            this.comboBox_IRObj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IRObj.FormattingEnabled = true;
            this.comboBox_IRObj.Items.AddRange(new object[] {
            "1"});
            this.comboBox_IRObj.Location = new System.Drawing.Point(12, 0);
            this.comboBox_IRObj.Name = "comboBox_IRObj";
            this.comboBox_IRObj.Size = new System.Drawing.Size(119, 20);
            this.comboBox_IRObj.TabIndex = 10;
            this.comboBox_IRObj.SelectedIndexChanged += new System.EventHandler(this.comboBox_IRObj_SelectedIndexChanged);
            // 
            // com_treeView_irSource
            // 
            this.com_treeView_irSource.CheckBoxes = true;
            this.com_treeView_irSource.CheckedImageIndex = -1;
            this.com_treeView_irSource.IndeterminateImageIndex = -1;
            this.com_treeView_irSource.Location = new System.Drawing.Point(9, 26);
            this.com_treeView_irSource.Name = "com_treeView_irSource";
            this.com_treeView_irSource.Size = new System.Drawing.Size(167, 254);
            this.com_treeView_irSource.TabIndex = 0;
            this.com_treeView_irSource.UncheckedImageIndex = -1;
            this.com_treeView_irSource.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.com_treeView_irSource_AfterCheck);
            this.com_treeView_irSource.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.com_treeView_irSource_AfterSelect);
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
            // UserC_TreeView_DataSource
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_treeview);
            this.Name = "UserC_TreeView_DataSource";
            this.Size = new System.Drawing.Size(197, 300);
            this.groupBox_treeview.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_treeview;
        private System.Windows.Forms.ComboBox comboBox_IRObj;
        public MileRex.Component.Com_TreeView com_treeView_irSource;
        public System.Windows.Forms.ImageList imageList2;
    }
}
