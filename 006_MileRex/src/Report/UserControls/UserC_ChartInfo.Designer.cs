namespace MileRex.Report.UserControls
{
    partial class UserC_ChartInfo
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
            this.groupBox_showInfo_L0977 = new System.Windows.Forms.GroupBox();
            this.listView_resultDisplay = new System.Windows.Forms.ListView();
            this.data = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.checkBox_select_L0049 = new System.Windows.Forms.CheckBox();
            this.groupBox_showInfo_L0977.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_showInfo_L0977
            // 
            this.groupBox_showInfo_L0977.Controls.Add(this.listView_resultDisplay);
            this.groupBox_showInfo_L0977.Controls.Add(this.checkBox_select_L0049);
            this.groupBox_showInfo_L0977.Location = new System.Drawing.Point(5, 7);
            this.groupBox_showInfo_L0977.Name = "groupBox_showInfo_L0977";
            this.groupBox_showInfo_L0977.Size = new System.Drawing.Size(208, 284);
            this.groupBox_showInfo_L0977.TabIndex = 5;
            this.groupBox_showInfo_L0977.TabStop = false;
            this.groupBox_showInfo_L0977.Text = "Result Tabel Display";
            // 
            // listView_resultDisplay
            // 
            this.listView_resultDisplay.CheckBoxes = true;
            this.listView_resultDisplay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.data});
            this.listView_resultDisplay.FullRowSelect = true;
            this.listView_resultDisplay.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_resultDisplay.Location = new System.Drawing.Point(9, 25);
            this.listView_resultDisplay.Name = "listView_resultDisplay";
            this.listView_resultDisplay.Size = new System.Drawing.Size(190, 228);
            this.listView_resultDisplay.TabIndex = 2;
            this.listView_resultDisplay.UseCompatibleStateImageBehavior = false;
            this.listView_resultDisplay.View = System.Windows.Forms.View.Details;
            this.listView_resultDisplay.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_resultDisplay_ItemChecked);
            this.listView_resultDisplay.SelectedIndexChanged += new System.EventHandler(this.listView_resultDisplay_SelectedIndexChanged);
            // 
            // data
            // 
            this.data.Width = 150;
            // 
            // checkBox_select_L0049
            // 
            this.checkBox_select_L0049.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_select_L0049.AutoSize = true;
            this.checkBox_select_L0049.Location = new System.Drawing.Point(15, 262);
            this.checkBox_select_L0049.Name = "checkBox_select_L0049";
            this.checkBox_select_L0049.Size = new System.Drawing.Size(48, 16);
            this.checkBox_select_L0049.TabIndex = 3;
            this.checkBox_select_L0049.Text = "全选";
            this.checkBox_select_L0049.UseVisualStyleBackColor = true;
            this.checkBox_select_L0049.CheckedChanged += new System.EventHandler(this.checkBox_select_CheckedChanged);
            // 
            // UserC_ChartInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_showInfo_L0977);
            this.Name = "UserC_ChartInfo";
            this.Size = new System.Drawing.Size(219, 302);
            this.groupBox_showInfo_L0977.ResumeLayout(false);
            this.groupBox_showInfo_L0977.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox groupBox_showInfo_L0977;
        private System.Windows.Forms.ColumnHeader data;
        public System.Windows.Forms.CheckBox checkBox_select_L0049;
        public System.Windows.Forms.ListView listView_resultDisplay;
    }
}
