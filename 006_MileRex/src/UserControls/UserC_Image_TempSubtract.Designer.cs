namespace MileRex.UserControls
{
    partial class UserC_Image_TempSubtract
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.groupBox_Option_L0480 = new System.Windows.Forms.GroupBox();
            this.radioButton_none_L0485 = new System.Windows.Forms.RadioButton();
            this.radioButton_B_A_L0484 = new System.Windows.Forms.RadioButton();
            this.radioButton_A_B_L0483 = new System.Windows.Forms.RadioButton();
            this.groupBox_Obj_A_L0476 = new System.Windows.Forms.GroupBox();
            this.groupBox_Obj_B_L0479 = new System.Windows.Forms.GroupBox();
            this.userC_ViewFile_IR_A = new MileRex.UserControls.UserC_ViewFile();
            this.radioGroupBox_chartObject_L0619 = new MileRex.Component.CheckGroupBox();
            this.comboBox_chart = new System.Windows.Forms.ComboBox();
            this.userC_ViewFile_IR_B = new MileRex.UserControls.UserC_ViewFile();
            this.groupBox_Option_L0480.SuspendLayout();
            this.groupBox_Obj_A_L0476.SuspendLayout();
            this.groupBox_Obj_B_L0479.SuspendLayout();
            this.radioGroupBox_chartObject_L0619.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Option_L0480
            // 
            this.groupBox_Option_L0480.Controls.Add(this.radioButton_none_L0485);
            this.groupBox_Option_L0480.Controls.Add(this.radioButton_B_A_L0484);
            this.groupBox_Option_L0480.Controls.Add(this.radioButton_A_B_L0483);
            this.groupBox_Option_L0480.Location = new System.Drawing.Point(236, 316);
            this.groupBox_Option_L0480.Name = "groupBox_Option_L0480";
            this.groupBox_Option_L0480.Size = new System.Drawing.Size(215, 68);
            this.groupBox_Option_L0480.TabIndex = 2;
            this.groupBox_Option_L0480.TabStop = false;
            this.groupBox_Option_L0480.Text = "相减方式";
            // 
            // radioButton_none_L0485
            // 
            this.radioButton_none_L0485.AutoSize = true;
            this.radioButton_none_L0485.Location = new System.Drawing.Point(17, 75);
            this.radioButton_none_L0485.Name = "radioButton_none_L0485";
            this.radioButton_none_L0485.Size = new System.Drawing.Size(29, 16);
            this.radioButton_none_L0485.TabIndex = 10;
            this.radioButton_none_L0485.Text = "B";
            this.radioButton_none_L0485.UseVisualStyleBackColor = true;
            this.radioButton_none_L0485.Visible = false;
            // 
            // radioButton_B_A_L0484
            // 
            this.radioButton_B_A_L0484.AutoSize = true;
            this.radioButton_B_A_L0484.Location = new System.Drawing.Point(17, 43);
            this.radioButton_B_A_L0484.Name = "radioButton_B_A_L0484";
            this.radioButton_B_A_L0484.Size = new System.Drawing.Size(53, 16);
            this.radioButton_B_A_L0484.TabIndex = 9;
            this.radioButton_B_A_L0484.Text = "B - A";
            this.radioButton_B_A_L0484.UseVisualStyleBackColor = true;
            // 
            // radioButton_A_B_L0483
            // 
            this.radioButton_A_B_L0483.AutoSize = true;
            this.radioButton_A_B_L0483.Checked = true;
            this.radioButton_A_B_L0483.Location = new System.Drawing.Point(17, 22);
            this.radioButton_A_B_L0483.Name = "radioButton_A_B_L0483";
            this.radioButton_A_B_L0483.Size = new System.Drawing.Size(53, 16);
            this.radioButton_A_B_L0483.TabIndex = 8;
            this.radioButton_A_B_L0483.TabStop = true;
            this.radioButton_A_B_L0483.Text = "A - B";
            this.radioButton_A_B_L0483.UseVisualStyleBackColor = true;
            // 
            // groupBox_Obj_A_L0476
            // 
            this.groupBox_Obj_A_L0476.Controls.Add(this.userC_ViewFile_IR_A);
            this.groupBox_Obj_A_L0476.Controls.Add(this.radioGroupBox_chartObject_L0619);
            this.groupBox_Obj_A_L0476.Location = new System.Drawing.Point(15, 6);
            this.groupBox_Obj_A_L0476.Name = "groupBox_Obj_A_L0476";
            this.groupBox_Obj_A_L0476.Size = new System.Drawing.Size(215, 379);
            this.groupBox_Obj_A_L0476.TabIndex = 1;
            this.groupBox_Obj_A_L0476.TabStop = false;
            this.groupBox_Obj_A_L0476.Text = "图像A";
            // 
            // groupBox_Obj_B_L0479
            // 
            this.groupBox_Obj_B_L0479.Controls.Add(this.userC_ViewFile_IR_B);
            this.groupBox_Obj_B_L0479.Location = new System.Drawing.Point(236, 6);
            this.groupBox_Obj_B_L0479.Name = "groupBox_Obj_B_L0479";
            this.groupBox_Obj_B_L0479.Size = new System.Drawing.Size(215, 304);
            this.groupBox_Obj_B_L0479.TabIndex = 0;
            this.groupBox_Obj_B_L0479.TabStop = false;
            this.groupBox_Obj_B_L0479.Text = "图像B";
            // 
            // userC_ViewFile_IR_A
            // 
            this.userC_ViewFile_IR_A.fAnalysis_current = null;
            this.userC_ViewFile_IR_A.LableText = null;
            this.userC_ViewFile_IR_A.list_fAnalysis = null;
            this.userC_ViewFile_IR_A.list_fVisualImage = null;
            this.userC_ViewFile_IR_A.Location = new System.Drawing.Point(10, 20);
            this.userC_ViewFile_IR_A.Name = "userC_ViewFile_IR_A";
            this.userC_ViewFile_IR_A.Size = new System.Drawing.Size(190, 277);
            this.userC_ViewFile_IR_A.TabIndex = 2;
            // 
            // radioGroupBox_chartObject_L0619
            // 
            this.radioGroupBox_chartObject_L0619.Checked = false;
            this.radioGroupBox_chartObject_L0619.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.radioGroupBox_chartObject_L0619.Controls.Add(this.comboBox_chart);
            this.radioGroupBox_chartObject_L0619.Enabled = false;
            this.radioGroupBox_chartObject_L0619.Location = new System.Drawing.Point(6, 310);
            this.radioGroupBox_chartObject_L0619.Name = "radioGroupBox_chartObject_L0619";
            this.radioGroupBox_chartObject_L0619.Size = new System.Drawing.Size(193, 63);
            this.radioGroupBox_chartObject_L0619.TabIndex = 1;
            this.radioGroupBox_chartObject_L0619.TabStop = false;
            this.radioGroupBox_chartObject_L0619.Text = "图形";
            // 
            // comboBox_chart
            // 
            this.comboBox_chart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_chart.FormattingEnabled = true;
            this.comboBox_chart.Location = new System.Drawing.Point(22, 26);
            this.comboBox_chart.Name = "comboBox_chart";
            this.comboBox_chart.Size = new System.Drawing.Size(156, 20);
            this.comboBox_chart.TabIndex = 3;
            // 
            // userC_ViewFile_IR_B
            // 
            this.userC_ViewFile_IR_B.fAnalysis_current = null;
            this.userC_ViewFile_IR_B.LableText = null;
            this.userC_ViewFile_IR_B.list_fAnalysis = null;
            this.userC_ViewFile_IR_B.list_fVisualImage = null;
            this.userC_ViewFile_IR_B.Location = new System.Drawing.Point(13, 20);
            this.userC_ViewFile_IR_B.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.userC_ViewFile_IR_B.Name = "userC_ViewFile_IR_B";
            this.userC_ViewFile_IR_B.Size = new System.Drawing.Size(190, 277);
            this.userC_ViewFile_IR_B.TabIndex = 3;
            // 
            // UserC_Image_TempSubtract
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.groupBox_Option_L0480);
            this.Controls.Add(this.groupBox_Obj_A_L0476);
            this.Controls.Add(this.groupBox_Obj_B_L0479);
            this.Name = "UserC_Image_TempSubtract";
            this.Size = new System.Drawing.Size(472, 395);
            this.groupBox_Option_L0480.ResumeLayout(false);
            this.groupBox_Option_L0480.PerformLayout();
            this.groupBox_Obj_A_L0476.ResumeLayout(false);
            this.groupBox_Obj_B_L0479.ResumeLayout(false);
            this.radioGroupBox_chartObject_L0619.ResumeLayout(false);
            this.radioGroupBox_chartObject_L0619.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.RadioButton radioButton_A_B_L0483;
        public System.Windows.Forms.RadioButton radioButton_B_A_L0484;
        public Component.CheckGroupBox radioGroupBox_chartObject_L0619;
        public System.Windows.Forms.GroupBox groupBox_Obj_A_L0476;
        public System.Windows.Forms.GroupBox groupBox_Obj_B_L0479;
        public System.Windows.Forms.GroupBox groupBox_Option_L0480;
        public System.Windows.Forms.RadioButton radioButton_none_L0485;
        private System.Windows.Forms.ComboBox comboBox_chart;
        public UserControls.UserC_ViewFile userC_ViewFile_IR_A;
        public UserControls.UserC_ViewFile userC_ViewFile_IR_B;
    }
}
