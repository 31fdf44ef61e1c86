namespace MileRex.UserControls.RealTimeRecord
{
    public partial class UserC_Record_UnSpace_L0437 
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("1");
            this.button_delete_L0143 = new System.Windows.Forms.Button();
            this.button_add_L0202 = new System.Windows.Forms.Button();
            this.label_Frame_L0436 = new System.Windows.Forms.Label();
            this.numUpDown_speed = new MileRex.Component.Com_UpDown();
            this.com_listView_Space = new MileRex.Component.Com_listViewEditItem();
            this.columnHeader_startTime_L0890 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_endTe_L0409 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_FrameCount_L0627 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_speed)).BeginInit();
            this.SuspendLayout();
            // 
            // button_delete_L0143
            // 
            this.button_delete_L0143.Location = new System.Drawing.Point(304, 160);
            this.button_delete_L0143.Name = "button_delete_L0143";
            this.button_delete_L0143.Size = new System.Drawing.Size(75, 23);
            this.button_delete_L0143.TabIndex = 5;
            this.button_delete_L0143.Text = "删除";
            this.button_delete_L0143.UseVisualStyleBackColor = true;
            this.button_delete_L0143.Click += new System.EventHandler(this.button_delete_L0143_Click);
            // 
            // button_add_L0202
            // 
            this.button_add_L0202.Location = new System.Drawing.Point(223, 160);
            this.button_add_L0202.Name = "button_add_L0202";
            this.button_add_L0202.Size = new System.Drawing.Size(75, 23);
            this.button_add_L0202.TabIndex = 4;
            this.button_add_L0202.Text = "添加";
            this.button_add_L0202.UseVisualStyleBackColor = true;
            this.button_add_L0202.Click += new System.EventHandler(this.button_add_L0202_Click);
            // 
            // label_Frame_L0436
            // 
            this.label_Frame_L0436.AutoSize = true;
            this.label_Frame_L0436.Location = new System.Drawing.Point(12, 5);
            this.label_Frame_L0436.Name = "label_Frame_L0436";
            this.label_Frame_L0436.Size = new System.Drawing.Size(41, 12);
            this.label_Frame_L0436.TabIndex = 7;
            this.label_Frame_L0436.Text = "速率：";
            // 
            // numUpDown_speed
            // 
            this.numUpDown_speed.Amplification = 1;
            this.numUpDown_speed.IsTempParameter = false;
            this.numUpDown_speed.LengthType = LengthStandard.Null;
            this.numUpDown_speed.Location = new System.Drawing.Point(14, 21);
            this.numUpDown_speed.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numUpDown_speed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_speed.Name = "numUpDown_speed";
            this.numUpDown_speed.Size = new System.Drawing.Size(140, 21);
            this.numUpDown_speed.Symbol = null;
            this.numUpDown_speed.TabIndex = 8;
            this.numUpDown_speed.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numUpDown_speed.ValueType = TemperatureStandard.Null;
            this.numUpDown_speed.ValueChanged += new System.EventHandler(this.numUpDown_speed_ValueChanged);
            // 
            // com_listView_Space
            // 
            this.com_listView_Space.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_startTime_L0890,
            this.columnHeader_endTe_L0409,
            this.columnHeader_FrameCount_L0627});
            this.com_listView_Space.FullRowSelect = true;
            this.com_listView_Space.GridLines = true;
            listViewItem1.StateImageIndex = 0;
            this.com_listView_Space.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.com_listView_Space.list_EditColumnIndex = null;
            this.com_listView_Space.Location = new System.Drawing.Point(12, 46);
            this.com_listView_Space.Name = "com_listView_Space";
            this.com_listView_Space.Size = new System.Drawing.Size(376, 109);
            this.com_listView_Space.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.com_listView_Space.Subitem = null;
            this.com_listView_Space.TabIndex = 6;
            this.com_listView_Space.UseCompatibleStateImageBehavior = false;
            this.com_listView_Space.View = System.Windows.Forms.View.Details;
            this.com_listView_Space.OnValueCheaked += new MileRex.Component.Com_listViewEditItem.ValueCheaked(this.com_listView_Space_OnValueCheaked);
            this.com_listView_Space.SelectedIndexChanged += new System.EventHandler(this.com_listView_Space_SelectedIndexChanged);
            // 
            // columnHeader_startTime_L0890
            // 
            this.columnHeader_startTime_L0890.Text = "开始时间";
            this.columnHeader_startTime_L0890.Width = 150;
            // 
            // columnHeader_endTe_L0409
            // 
            this.columnHeader_endTe_L0409.Text = "结束时间";
            this.columnHeader_endTe_L0409.Width = 130;
            // 
            // columnHeader_FrameCount_L0627
            // 
            this.columnHeader_FrameCount_L0627.Text = "录制帧";
            this.columnHeader_FrameCount_L0627.Width = 80;
            // 
            // UserC_Record_UnSpace_L0437
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.numUpDown_speed);
            this.Controls.Add(this.label_Frame_L0436);
            this.Controls.Add(this.com_listView_Space);
            this.Controls.Add(this.button_delete_L0143);
            this.Controls.Add(this.button_add_L0202);
            this.Name = "UserC_Record_UnSpace_L0437";
            this.Size = new System.Drawing.Size(400, 185);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_speed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_delete_L0143;
        private System.Windows.Forms.Button button_add_L0202;
        private MileRex.Component.Com_listViewEditItem com_listView_Space;
        private System.Windows.Forms.ColumnHeader columnHeader_startTime_L0890;
        private System.Windows.Forms.ColumnHeader columnHeader_endTe_L0409;
        private System.Windows.Forms.ColumnHeader columnHeader_FrameCount_L0627;
        private MileRex.Component.Com_UpDown numUpDown_speed;
        private System.Windows.Forms.Label label_Frame_L0436;

        public UserC_Record UC_record;

        MileRex.UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin; 
    }
}
