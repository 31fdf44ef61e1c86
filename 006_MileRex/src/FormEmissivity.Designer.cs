namespace MileRex
{
    partial class FormEmissivity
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEmissivity));
            this.dgv_showEmissivity = new System.Windows.Forms.DataGridView();
            this.btn_Cancel_Emissivity = new System.Windows.Forms.Button();
            this.tb_ems1 = new System.Windows.Forms.TextBox();
            this.tb_default = new System.Windows.Forms.TextBox();
            this.tb_ems2 = new System.Windows.Forms.TextBox();
            this.tb_type = new System.Windows.Forms.TextBox();
            this.tb_name = new System.Windows.Forms.TextBox();
            this.tb_emissioncode = new System.Windows.Forms.TextBox();
            this.button_apply = new System.Windows.Forms.Button();
            this.checkBox_edit = new System.Windows.Forms.CheckBox();
            this.radioButton_addData = new System.Windows.Forms.RadioButton();
            this.radioButton_upDateData = new System.Windows.Forms.RadioButton();
            this.radioButton_deleteData = new System.Windows.Forms.RadioButton();
            this.button_save = new System.Windows.Forms.Button();
            this.tb_temp2 = new System.Windows.Forms.TextBox();
            this.tb_temp1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_showEmissivity)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_showEmissivity
            // 
            this.dgv_showEmissivity.AllowDrop = true;
            this.dgv_showEmissivity.AllowUserToOrderColumns = true;
            this.dgv_showEmissivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_showEmissivity.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgv_showEmissivity.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgv_showEmissivity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_showEmissivity.Location = new System.Drawing.Point(0, 0);
            this.dgv_showEmissivity.Name = "dgv_showEmissivity";
            this.dgv_showEmissivity.RowTemplate.Height = 23;
            this.dgv_showEmissivity.Size = new System.Drawing.Size(721, 319);
            this.dgv_showEmissivity.TabIndex = 0;
            this.dgv_showEmissivity.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_showEmissivity_CellDoubleClick);
            this.dgv_showEmissivity.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_showEmissivity_DataError);
            this.dgv_showEmissivity.Click += new System.EventHandler(this.dgv_showEmissivity_Click);
            // 
            // btn_Cancel_Emissivity
            // 
            this.btn_Cancel_Emissivity.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_Cancel_Emissivity.Location = new System.Drawing.Point(520, 357);
            this.btn_Cancel_Emissivity.Name = "btn_Cancel_Emissivity";
            this.btn_Cancel_Emissivity.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel_Emissivity.TabIndex = 5;
            this.btn_Cancel_Emissivity.Text = "取消";
            this.btn_Cancel_Emissivity.UseVisualStyleBackColor = true;
            this.btn_Cancel_Emissivity.Click += new System.EventHandler(this.btn_Cancel_Emissivity_Click);
            // 
            // tb_ems1
            // 
            this.tb_ems1.Enabled = false;
            this.tb_ems1.Location = new System.Drawing.Point(402, 325);
            this.tb_ems1.Name = "tb_ems1";
            this.tb_ems1.Size = new System.Drawing.Size(75, 21);
            this.tb_ems1.TabIndex = 8;
            this.tb_ems1.Validating += new System.ComponentModel.CancelEventHandler(this.tb_ems1_Validating);
            // 
            // tb_default
            // 
            this.tb_default.Enabled = false;
            this.tb_default.Location = new System.Drawing.Point(602, 325);
            this.tb_default.Name = "tb_default";
            this.tb_default.Size = new System.Drawing.Size(75, 21);
            this.tb_default.TabIndex = 9;
            this.tb_default.Validating += new System.ComponentModel.CancelEventHandler(this.tb_default_Validating);
            // 
            // tb_ems2
            // 
            this.tb_ems2.Enabled = false;
            this.tb_ems2.Location = new System.Drawing.Point(502, 325);
            this.tb_ems2.Name = "tb_ems2";
            this.tb_ems2.Size = new System.Drawing.Size(75, 21);
            this.tb_ems2.TabIndex = 12;
            this.tb_ems2.Validating += new System.ComponentModel.CancelEventHandler(this.tb_ems2_Validating);
            // 
            // tb_type
            // 
            this.tb_type.Enabled = false;
            this.tb_type.Location = new System.Drawing.Point(102, 325);
            this.tb_type.Name = "tb_type";
            this.tb_type.Size = new System.Drawing.Size(75, 21);
            this.tb_type.TabIndex = 13;
            // 
            // tb_name
            // 
            this.tb_name.Enabled = false;
            this.tb_name.Location = new System.Drawing.Point(2, 325);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(75, 21);
            this.tb_name.TabIndex = 6;
            // 
            // tb_emissioncode
            // 
            this.tb_emissioncode.Location = new System.Drawing.Point(683, 325);
            this.tb_emissioncode.Name = "tb_emissioncode";
            this.tb_emissioncode.Size = new System.Drawing.Size(30, 21);
            this.tb_emissioncode.TabIndex = 15;
            this.tb_emissioncode.Visible = false;
            // 
            // button_apply
            // 
            this.button_apply.Location = new System.Drawing.Point(601, 356);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new System.Drawing.Size(75, 23);
            this.button_apply.TabIndex = 14;
            this.button_apply.Text = "应用";
            this.button_apply.UseVisualStyleBackColor = true;
            this.button_apply.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // checkBox_edit
            // 
            this.checkBox_edit.AutoSize = true;
            this.checkBox_edit.Location = new System.Drawing.Point(12, 357);
            this.checkBox_edit.Name = "checkBox_edit";
            this.checkBox_edit.Size = new System.Drawing.Size(48, 16);
            this.checkBox_edit.TabIndex = 17;
            this.checkBox_edit.Text = "编辑";
            this.checkBox_edit.UseVisualStyleBackColor = true;
            this.checkBox_edit.CheckedChanged += new System.EventHandler(this.checkBox_edit_CheckedChanged);
            // 
            // radioButton_addData
            // 
            this.radioButton_addData.AutoSize = true;
            this.radioButton_addData.Location = new System.Drawing.Point(104, 357);
            this.radioButton_addData.Name = "radioButton_addData";
            this.radioButton_addData.Size = new System.Drawing.Size(47, 16);
            this.radioButton_addData.TabIndex = 18;
            this.radioButton_addData.TabStop = true;
            this.radioButton_addData.Text = "添加";
            this.radioButton_addData.UseVisualStyleBackColor = true;
            this.radioButton_addData.Visible = false;
            this.radioButton_addData.CheckedChanged += new System.EventHandler(this.radioButton_addData_CheckedChanged);
            // 
            // radioButton_upDateData
            // 
            this.radioButton_upDateData.AutoSize = true;
            this.radioButton_upDateData.Location = new System.Drawing.Point(193, 356);
            this.radioButton_upDateData.Name = "radioButton_upDateData";
            this.radioButton_upDateData.Size = new System.Drawing.Size(47, 16);
            this.radioButton_upDateData.TabIndex = 19;
            this.radioButton_upDateData.TabStop = true;
            this.radioButton_upDateData.Text = "修改";
            this.radioButton_upDateData.UseVisualStyleBackColor = true;
            this.radioButton_upDateData.Visible = false;
            this.radioButton_upDateData.CheckedChanged += new System.EventHandler(this.radioButton_upDateData_CheckedChanged);
            // 
            // radioButton_deleteData
            // 
            this.radioButton_deleteData.AutoSize = true;
            this.radioButton_deleteData.Location = new System.Drawing.Point(292, 356);
            this.radioButton_deleteData.Name = "radioButton_deleteData";
            this.radioButton_deleteData.Size = new System.Drawing.Size(47, 16);
            this.radioButton_deleteData.TabIndex = 20;
            this.radioButton_deleteData.TabStop = true;
            this.radioButton_deleteData.Text = "删除";
            this.radioButton_deleteData.UseVisualStyleBackColor = true;
            this.radioButton_deleteData.Visible = false;
            this.radioButton_deleteData.CheckedChanged += new System.EventHandler(this.radioButton_deleteData_CheckedChanged);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(439, 357);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 21;
            this.button_save.Text = "确定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // tb_temp2
            // 
            this.tb_temp2.Enabled = false;
            this.tb_temp2.Location = new System.Drawing.Point(302, 325);
            this.tb_temp2.Name = "tb_temp2";
            this.tb_temp2.Size = new System.Drawing.Size(75, 21);
            this.tb_temp2.TabIndex = 11;
            this.tb_temp2.Validating += new System.ComponentModel.CancelEventHandler(this.tb_temp2_Validating);
            // 
            // tb_temp1
            // 
            this.tb_temp1.Enabled = false;
            this.tb_temp1.Location = new System.Drawing.Point(202, 325);
            this.tb_temp1.Name = "tb_temp1";
            this.tb_temp1.Size = new System.Drawing.Size(75, 21);
            this.tb_temp1.TabIndex = 7;
            this.tb_temp1.Validating += new System.ComponentModel.CancelEventHandler(this.tb_temp1_Validating);
            // 
            // FormEmissivity
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(719, 387);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.radioButton_deleteData);
            this.Controls.Add(this.radioButton_upDateData);
            this.Controls.Add(this.radioButton_addData);
            this.Controls.Add(this.checkBox_edit);
            this.Controls.Add(this.tb_emissioncode);
            this.Controls.Add(this.button_apply);
            this.Controls.Add(this.tb_type);
            this.Controls.Add(this.tb_ems2);
            this.Controls.Add(this.tb_temp2);
            this.Controls.Add(this.tb_default);
            this.Controls.Add(this.tb_ems1);
            this.Controls.Add(this.tb_temp1);
            this.Controls.Add(this.tb_name);
            this.Controls.Add(this.btn_Cancel_Emissivity);
            this.Controls.Add(this.dgv_showEmissivity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormEmissivity";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "辐射率表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormEmissivity_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_showEmissivity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.DataGridView dgv_showEmissivity;
        public System.Windows.Forms.TextBox tb_ems1;
        public System.Windows.Forms.TextBox tb_default;
        public System.Windows.Forms.TextBox tb_temp2;
        public System.Windows.Forms.TextBox tb_ems2;
        public System.Windows.Forms.TextBox tb_temp1;
        public System.Windows.Forms.TextBox tb_type;
        public System.Windows.Forms.TextBox tb_name;
        public System.Windows.Forms.TextBox tb_emissioncode;
        public System.Windows.Forms.Button btn_Cancel_Emissivity;
        public System.Windows.Forms.Button button_apply;
        public System.Windows.Forms.CheckBox checkBox_edit;
        public System.Windows.Forms.RadioButton radioButton_addData;
        public System.Windows.Forms.RadioButton radioButton_upDateData;
        public System.Windows.Forms.RadioButton radioButton_deleteData;
        public System.Windows.Forms.Button button_save;
    }
}
