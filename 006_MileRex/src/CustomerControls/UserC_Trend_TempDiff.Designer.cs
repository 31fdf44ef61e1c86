namespace MileRex.CustomerControls
{
    partial class UserC_Trend_TempDiff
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
            this.groupBox_Obj_A = new System.Windows.Forms.GroupBox();
            this.label_objA = new System.Windows.Forms.Label();
            this.groupBox_Obj_B = new System.Windows.Forms.GroupBox();
            this.radioGroupBox_chartObject = new MileRex.Component.RadioGroupBox();
            this.label_chartObject = new System.Windows.Forms.Label();
            this.comboBox_chartObject = new System.Windows.Forms.ComboBox();
            this.radioGroupBox_temp = new MileRex.Component.RadioGroupBox();
            this.label_temp = new System.Windows.Forms.Label();
            this.textBox_temp = new MileRex.Component.Com_TextBox();
            this.groupBox_Option = new System.Windows.Forms.GroupBox();
            this.radioButton_minuend = new System.Windows.Forms.RadioButton();
            this.radioButton_subtrahend = new System.Windows.Forms.RadioButton();
            this.button_save = new System.Windows.Forms.Button();
            this.button_cancle = new System.Windows.Forms.Button();
            this.groupBox_Obj_A.SuspendLayout();
            this.groupBox_Obj_B.SuspendLayout();
            this.radioGroupBox_chartObject.SuspendLayout();
            this.radioGroupBox_temp.SuspendLayout();
            this.groupBox_Option.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Obj_A
            // 
            this.groupBox_Obj_A.Controls.Add(this.label_objA);
            this.groupBox_Obj_A.Location = new System.Drawing.Point(8, 8);
            this.groupBox_Obj_A.Name = "groupBox_Obj_A";
            this.groupBox_Obj_A.Size = new System.Drawing.Size(300, 48);
            this.groupBox_Obj_A.TabIndex = 0;
            this.groupBox_Obj_A.TabStop = false;
            this.groupBox_Obj_A.Text = "A";
            // 
            // label_objA
            // 
            this.label_objA.AutoSize = true;
            this.label_objA.Location = new System.Drawing.Point(12, 22);
            this.label_objA.Name = "label_objA";
            // 
            // groupBox_Obj_B
            // 
            this.groupBox_Obj_B.Controls.Add(this.radioGroupBox_chartObject);
            this.groupBox_Obj_B.Controls.Add(this.radioGroupBox_temp);
            this.groupBox_Obj_B.Location = new System.Drawing.Point(8, 62);
            this.groupBox_Obj_B.Name = "groupBox_Obj_B";
            this.groupBox_Obj_B.Size = new System.Drawing.Size(300, 150);
            this.groupBox_Obj_B.TabIndex = 1;
            this.groupBox_Obj_B.TabStop = false;
            this.groupBox_Obj_B.Text = "B";
            // 
            // radioGroupBox_chartObject
            // 
            this.radioGroupBox_chartObject.Controls.Add(this.label_chartObject);
            this.radioGroupBox_chartObject.Controls.Add(this.comboBox_chartObject);
            this.radioGroupBox_chartObject.Location = new System.Drawing.Point(10, 20);
            this.radioGroupBox_chartObject.Name = "radioGroupBox_chartObject";
            this.radioGroupBox_chartObject.Size = new System.Drawing.Size(280, 58);
            this.radioGroupBox_chartObject.TabIndex = 0;
            this.radioGroupBox_chartObject.TabStop = false;
            this.radioGroupBox_chartObject.Text = "Chart";
            // 
            // label_chartObject
            // 
            this.label_chartObject.AutoSize = true;
            this.label_chartObject.Location = new System.Drawing.Point(10, 28);
            this.label_chartObject.Name = "label_chartObject";
            this.label_chartObject.Text = "Object";
            // 
            // comboBox_chartObject
            // 
            this.comboBox_chartObject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_chartObject.Location = new System.Drawing.Point(120, 24);
            this.comboBox_chartObject.Name = "comboBox_chartObject";
            this.comboBox_chartObject.Size = new System.Drawing.Size(150, 20);
            this.comboBox_chartObject.TabIndex = 1;
            // 
            // radioGroupBox_temp
            // 
            this.radioGroupBox_temp.Controls.Add(this.label_temp);
            this.radioGroupBox_temp.Controls.Add(this.textBox_temp);
            this.radioGroupBox_temp.Location = new System.Drawing.Point(10, 84);
            this.radioGroupBox_temp.Name = "radioGroupBox_temp";
            this.radioGroupBox_temp.Size = new System.Drawing.Size(280, 58);
            this.radioGroupBox_temp.TabIndex = 1;
            this.radioGroupBox_temp.TabStop = false;
            this.radioGroupBox_temp.Text = "Temperature";
            // 
            // label_temp
            // 
            this.label_temp.AutoSize = true;
            this.label_temp.Location = new System.Drawing.Point(10, 28);
            this.label_temp.Name = "label_temp";
            this.label_temp.Text = "Temperature";
            // 
            // textBox_temp
            // 
            this.textBox_temp.DataType = global::NumberType.IsFloat;
            this.textBox_temp.Location = new System.Drawing.Point(120, 24);
            this.textBox_temp.Name = "textBox_temp";
            this.textBox_temp.Size = new System.Drawing.Size(150, 21);
            this.textBox_temp.TabIndex = 1;
            // 
            // groupBox_Option
            // 
            this.groupBox_Option.Controls.Add(this.radioButton_minuend);
            this.groupBox_Option.Controls.Add(this.radioButton_subtrahend);
            this.groupBox_Option.Location = new System.Drawing.Point(8, 218);
            this.groupBox_Option.Name = "groupBox_Option";
            this.groupBox_Option.Size = new System.Drawing.Size(300, 48);
            this.groupBox_Option.TabIndex = 2;
            this.groupBox_Option.TabStop = false;
            this.groupBox_Option.Text = "Option";
            // 
            // radioButton_minuend
            // 
            this.radioButton_minuend.AutoSize = true;
            this.radioButton_minuend.Checked = true;
            this.radioButton_minuend.Location = new System.Drawing.Point(20, 20);
            this.radioButton_minuend.Name = "radioButton_minuend";
            this.radioButton_minuend.TabIndex = 0;
            this.radioButton_minuend.TabStop = true;
            this.radioButton_minuend.Text = "A - B";
            // 
            // radioButton_subtrahend
            // 
            this.radioButton_subtrahend.AutoSize = true;
            this.radioButton_subtrahend.Location = new System.Drawing.Point(150, 20);
            this.radioButton_subtrahend.Name = "radioButton_subtrahend";
            this.radioButton_subtrahend.TabIndex = 1;
            this.radioButton_subtrahend.Text = "B - A";
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(152, 274);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 3;
            this.button_save.Text = "OK";
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_cancle
            // 
            this.button_cancle.Location = new System.Drawing.Point(233, 274);
            this.button_cancle.Name = "button_cancle";
            this.button_cancle.Size = new System.Drawing.Size(75, 23);
            this.button_cancle.TabIndex = 4;
            this.button_cancle.Text = "Cancel";
            this.button_cancle.Click += new System.EventHandler(this.button_cancle_Click);
            // 
            // UserC_Trend_TempDiff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Obj_A);
            this.Controls.Add(this.groupBox_Obj_B);
            this.Controls.Add(this.groupBox_Option);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_cancle);
            this.Name = "UserC_Trend_TempDiff";
            this.Size = new System.Drawing.Size(316, 305);
            this.groupBox_Obj_A.ResumeLayout(false);
            this.groupBox_Obj_A.PerformLayout();
            this.groupBox_Obj_B.ResumeLayout(false);
            this.radioGroupBox_chartObject.ResumeLayout(false);
            this.radioGroupBox_chartObject.PerformLayout();
            this.radioGroupBox_temp.ResumeLayout(false);
            this.radioGroupBox_temp.PerformLayout();
            this.groupBox_Option.ResumeLayout(false);
            this.groupBox_Option.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.GroupBox groupBox_Obj_A;
        private System.Windows.Forms.Label label_objA;
        public System.Windows.Forms.GroupBox groupBox_Obj_B;
        public MileRex.Component.RadioGroupBox radioGroupBox_chartObject;
        public System.Windows.Forms.Label label_chartObject;
        private System.Windows.Forms.ComboBox comboBox_chartObject;
        public MileRex.Component.RadioGroupBox radioGroupBox_temp;
        public System.Windows.Forms.Label label_temp;
        public MileRex.Component.Com_TextBox textBox_temp;
        public System.Windows.Forms.GroupBox groupBox_Option;
        public System.Windows.Forms.RadioButton radioButton_minuend;
        public System.Windows.Forms.RadioButton radioButton_subtrahend;
        public System.Windows.Forms.Button button_save;
        public System.Windows.Forms.Button button_cancle;
    }
}
