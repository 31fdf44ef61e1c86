namespace MileRex
{
    partial class FormSetDistancePara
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetDistancePara));
            this.button_cancle = new System.Windows.Forms.Button();
            this.label_area = new System.Windows.Forms.Label();
            this.comboBox_objectName = new System.Windows.Forms.ComboBox();
            this.label_objectName = new System.Windows.Forms.Label();
            this.button_save = new System.Windows.Forms.Button();
            this.label_lensName = new System.Windows.Forms.Label();
            this.textBox_lensName = new System.Windows.Forms.TextBox();
            this.textBox_distance = new System.Windows.Forms.TextBox();
            this.label_distance = new System.Windows.Forms.Label();
            this.textBox_areas = new System.Windows.Forms.TextBox();
            this.comboBoxDataGridView_LensData = new MileRex.Component.ComboBoxDataGridView();
            this.SuspendLayout();
            // 
            // button_cancle
            // 
            this.button_cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancle.Location = new System.Drawing.Point(164, 198);
            this.button_cancle.Name = "button_cancle";
            this.button_cancle.Size = new System.Drawing.Size(75, 23);
            this.button_cancle.TabIndex = 2;
            this.button_cancle.Text = "取消";
            this.button_cancle.UseVisualStyleBackColor = true;
            this.button_cancle.Click += new System.EventHandler(this.button_cancle_Click);
            // 
            // label_area
            // 
            this.label_area.AutoSize = true;
            this.label_area.Location = new System.Drawing.Point(30, 107);
            this.label_area.Name = "label_area";
            this.label_area.Size = new System.Drawing.Size(131, 12);
            this.label_area.TabIndex = 0;
            this.label_area.Text = "单位像素边长(单位:mm)";
            // 
            // comboBox_objectName
            // 
            this.comboBox_objectName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_objectName.FormattingEnabled = true;
            this.comboBox_objectName.Location = new System.Drawing.Point(73, 166);
            this.comboBox_objectName.Name = "comboBox_objectName";
            this.comboBox_objectName.Size = new System.Drawing.Size(136, 20);
            this.comboBox_objectName.TabIndex = 31;
            this.comboBox_objectName.SelectedIndexChanged += new System.EventHandler(this.comboBox_objectName_SelectedIndexChanged);
            // 
            // label_objectName
            // 
            this.label_objectName.AutoSize = true;
            this.label_objectName.Location = new System.Drawing.Point(31, 151);
            this.label_objectName.Name = "label_objectName";
            this.label_objectName.Size = new System.Drawing.Size(53, 12);
            this.label_objectName.TabIndex = 30;
            this.label_objectName.Text = "计算对象";
            this.label_objectName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(83, 198);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 33;
            this.button_save.Text = "确定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // label_lensName
            // 
            this.label_lensName.AutoSize = true;
            this.label_lensName.Location = new System.Drawing.Point(30, 19);
            this.label_lensName.Name = "label_lensName";
            this.label_lensName.Size = new System.Drawing.Size(53, 12);
            this.label_lensName.TabIndex = 35;
            this.label_lensName.Text = "镜头名称";
            // 
            // textBox_lensName
            // 
            this.textBox_lensName.Location = new System.Drawing.Point(73, 34);
            this.textBox_lensName.Name = "textBox_lensName";
            this.textBox_lensName.ReadOnly = true;
            this.textBox_lensName.Size = new System.Drawing.Size(136, 21);
            this.textBox_lensName.TabIndex = 36;
            // 
            // textBox_distance
            // 
            this.textBox_distance.Location = new System.Drawing.Point(73, 77);
            this.textBox_distance.Name = "textBox_distance";
            this.textBox_distance.ReadOnly = true;
            this.textBox_distance.Size = new System.Drawing.Size(136, 21);
            this.textBox_distance.TabIndex = 38;
            // 
            // label_distance
            // 
            this.label_distance.AutoSize = true;
            this.label_distance.Location = new System.Drawing.Point(30, 62);
            this.label_distance.Name = "label_distance";
            this.label_distance.Size = new System.Drawing.Size(107, 12);
            this.label_distance.TabIndex = 37;
            this.label_distance.Text = "实际距离(单位:cm)";
            // 
            // textBox_areas
            // 
            this.textBox_areas.Location = new System.Drawing.Point(73, 122);
            this.textBox_areas.Name = "textBox_areas";
            this.textBox_areas.ReadOnly = true;
            this.textBox_areas.Size = new System.Drawing.Size(120, 21);
            this.textBox_areas.TabIndex = 39;
            // 
            // comboBoxDataGridView_LensData
            // 
            this.comboBoxDataGridView_LensData.DefaultColumn = "";
            this.comboBoxDataGridView_LensData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDataGridView_LensData.FormattingEnabled = true;
            this.comboBoxDataGridView_LensData.Location = new System.Drawing.Point(190, 122);
            this.comboBoxDataGridView_LensData.Name = "comboBoxDataGridView_LensData";
            this.comboBoxDataGridView_LensData.SelectCellData = 0F;
            this.comboBoxDataGridView_LensData.selectColumnIndex = 0;
            this.comboBoxDataGridView_LensData.selectRowIndex = 0;
            this.comboBoxDataGridView_LensData.Size = new System.Drawing.Size(20, 20);
            this.comboBoxDataGridView_LensData.TabIndex = 34;
            this.comboBoxDataGridView_LensData.TexBox_distance = null;
            this.comboBoxDataGridView_LensData.TextBox_areas = null;
            this.comboBoxDataGridView_LensData.TextBox_lensName = null;
            // 
            // FormSetDistancePara
            // 
            this.AcceptButton = this.button_save;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.button_cancle;
            this.ClientSize = new System.Drawing.Size(247, 234);
            this.Controls.Add(this.textBox_areas);
            this.Controls.Add(this.textBox_distance);
            this.Controls.Add(this.label_distance);
            this.Controls.Add(this.textBox_lensName);
            this.Controls.Add(this.label_lensName);
            this.Controls.Add(this.comboBoxDataGridView_LensData);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.comboBox_objectName);
            this.Controls.Add(this.label_objectName);
            this.Controls.Add(this.button_cancle);
            this.Controls.Add(this.label_area);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormSetDistancePara";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormSetDistancePara";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button button_cancle;
        public System.Windows.Forms.Label label_area;
        private System.Windows.Forms.ComboBox comboBox_objectName;
        public System.Windows.Forms.Label label_objectName;
        private System.Windows.Forms.Button button_save;
        private Component.ComboBoxDataGridView comboBoxDataGridView_LensData;
        public System.Windows.Forms.Label label_lensName;
        public System.Windows.Forms.TextBox textBox_lensName;     
        private System.Windows.Forms.TextBox textBox_distance;
        public System.Windows.Forms.Label label_distance;
        private System.Windows.Forms.TextBox textBox_areas;
    }
}
