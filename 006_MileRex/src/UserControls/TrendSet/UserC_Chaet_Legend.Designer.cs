namespace MileRex.UserControls.TrendSet
{
    partial class UserC_Chaet_Legend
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
            this.checkBox_Legend_L0985 = new MileRex.Component.CheckGroupBox();
            this.label_LegendStyle_L0989 = new System.Windows.Forms.Label();
            this.checkBox_inside_L0986 = new System.Windows.Forms.CheckBox();
            this.comboBox_LegendStyle = new System.Windows.Forms.ComboBox();
            this.label_titleName_L0990 = new System.Windows.Forms.Label();
            this.label_AncherStyle_L0988 = new System.Windows.Forms.Label();
            this.label_LegendsDocking_L0987 = new System.Windows.Forms.Label();
            this.textBox_titleName = new System.Windows.Forms.TextBox();
            this.button_titleFont_L0269 = new System.Windows.Forms.Button();
            this.comboBox_TitleAlignment = new System.Windows.Forms.ComboBox();
            this.comboBox_LegendsDocking = new System.Windows.Forms.ComboBox();
            this.checkBox_Legend_L0985.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_Legend_L0985
            // 
            this.checkBox_Legend_L0985.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Legend_L0985.Controls.Add(this.label_LegendStyle_L0989);
            this.checkBox_Legend_L0985.Controls.Add(this.checkBox_inside_L0986);
            this.checkBox_Legend_L0985.Controls.Add(this.comboBox_LegendStyle);
            this.checkBox_Legend_L0985.Controls.Add(this.label_titleName_L0990);
            this.checkBox_Legend_L0985.Controls.Add(this.label_AncherStyle_L0988);
            this.checkBox_Legend_L0985.Controls.Add(this.label_LegendsDocking_L0987);
            this.checkBox_Legend_L0985.Controls.Add(this.textBox_titleName);
            this.checkBox_Legend_L0985.Controls.Add(this.button_titleFont_L0269);
            this.checkBox_Legend_L0985.Controls.Add(this.comboBox_TitleAlignment);
            this.checkBox_Legend_L0985.Controls.Add(this.comboBox_LegendsDocking);
            this.checkBox_Legend_L0985.Location = new System.Drawing.Point(0, 0);
            this.checkBox_Legend_L0985.Margin = new System.Windows.Forms.Padding(15);
            this.checkBox_Legend_L0985.Name = "checkBox_Legend_L0985";
            this.checkBox_Legend_L0985.Size = new System.Drawing.Size(342, 325);
            this.checkBox_Legend_L0985.TabIndex = 24;
            this.checkBox_Legend_L0985.TabStop = false;
            this.checkBox_Legend_L0985.Text = "图例";
            // 
            // label_LegendStyle_L0989
            // 
            this.label_LegendStyle_L0989.AutoSize = true;
            this.label_LegendStyle_L0989.Location = new System.Drawing.Point(25, 130);
            this.label_LegendStyle_L0989.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label_LegendStyle_L0989.Name = "label_LegendStyle_L0989";
            this.label_LegendStyle_L0989.Size = new System.Drawing.Size(65, 12);
            this.label_LegendStyle_L0989.TabIndex = 20;
            this.label_LegendStyle_L0989.Text = "图例的样式";
            // 
            // checkBox_inside_L0986
            // 
            this.checkBox_inside_L0986.AutoSize = true;
            this.checkBox_inside_L0986.Location = new System.Drawing.Point(27, 20);
            this.checkBox_inside_L0986.Name = "checkBox_inside_L0986";
            this.checkBox_inside_L0986.Size = new System.Drawing.Size(96, 16);
            this.checkBox_inside_L0986.TabIndex = 21;
            this.checkBox_inside_L0986.Text = "在图表内显示";
            this.checkBox_inside_L0986.UseVisualStyleBackColor = true;
            this.checkBox_inside_L0986.CheckedChanged += new System.EventHandler(this.checkBox_inside_CheckedChanged);
            // 
            // comboBox_LegendStyle
            // 
            this.comboBox_LegendStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LegendStyle.FormattingEnabled = true;
            this.comboBox_LegendStyle.Location = new System.Drawing.Point(27, 145);
            this.comboBox_LegendStyle.Name = "comboBox_LegendStyle";
            this.comboBox_LegendStyle.Size = new System.Drawing.Size(160, 20);
            this.comboBox_LegendStyle.TabIndex = 19;
            this.comboBox_LegendStyle.SelectedIndexChanged += new System.EventHandler(this.comboBox_LegendStyle_SelectedIndexChanged);
            // 
            // label_titleName_L0990
            // 
            this.label_titleName_L0990.AutoSize = true;
            this.label_titleName_L0990.Location = new System.Drawing.Point(25, 173);
            this.label_titleName_L0990.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label_titleName_L0990.Name = "label_titleName_L0990";
            this.label_titleName_L0990.Size = new System.Drawing.Size(53, 12);
            this.label_titleName_L0990.TabIndex = 22;
            this.label_titleName_L0990.Text = "标题名称";
            // 
            // label_AncherStyle_L0988
            // 
            this.label_AncherStyle_L0988.AutoSize = true;
            this.label_AncherStyle_L0988.Location = new System.Drawing.Point(25, 87);
            this.label_AncherStyle_L0988.Name = "label_AncherStyle_L0988";
            this.label_AncherStyle_L0988.Size = new System.Drawing.Size(53, 12);
            this.label_AncherStyle_L0988.TabIndex = 16;
            this.label_AncherStyle_L0988.Text = "对齐方式";
            // 
            // label_LegendsDocking_L0987
            // 
            this.label_LegendsDocking_L0987.AutoSize = true;
            this.label_LegendsDocking_L0987.Location = new System.Drawing.Point(25, 44);
            this.label_LegendsDocking_L0987.Name = "label_LegendsDocking_L0987";
            this.label_LegendsDocking_L0987.Size = new System.Drawing.Size(77, 12);
            this.label_LegendsDocking_L0987.TabIndex = 18;
            this.label_LegendsDocking_L0987.Text = "图例停靠位置";
            // 
            // textBox_titleName
            // 
            this.textBox_titleName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_titleName.Location = new System.Drawing.Point(27, 188);
            this.textBox_titleName.Multiline = true;
            this.textBox_titleName.Name = "textBox_titleName";
            this.textBox_titleName.Size = new System.Drawing.Size(265, 53);
            this.textBox_titleName.TabIndex = 23;
            this.textBox_titleName.TextChanged += new System.EventHandler(this.textBox_titleName_TextChanged);
            // 
            // button_titleFont_L0269
            // 
            this.button_titleFont_L0269.Location = new System.Drawing.Point(27, 247);
            this.button_titleFont_L0269.Name = "button_titleFont_L0269";
            this.button_titleFont_L0269.Size = new System.Drawing.Size(96, 29);
            this.button_titleFont_L0269.TabIndex = 14;
            this.button_titleFont_L0269.Text = "字体";
            this.button_titleFont_L0269.UseVisualStyleBackColor = true;
            this.button_titleFont_L0269.Click += new System.EventHandler(this.button_titleFont_Click);
            // 
            // comboBox_TitleAlignment
            // 
            this.comboBox_TitleAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TitleAlignment.FormattingEnabled = true;
            this.comboBox_TitleAlignment.Location = new System.Drawing.Point(27, 102);
            this.comboBox_TitleAlignment.Name = "comboBox_TitleAlignment";
            this.comboBox_TitleAlignment.Size = new System.Drawing.Size(160, 20);
            this.comboBox_TitleAlignment.TabIndex = 15;
            this.comboBox_TitleAlignment.SelectedIndexChanged += new System.EventHandler(this.comboBox_TitleAlignment_SelectedIndexChanged);
            // 
            // comboBox_LegendsDocking
            // 
            this.comboBox_LegendsDocking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LegendsDocking.FormattingEnabled = true;
            this.comboBox_LegendsDocking.Location = new System.Drawing.Point(27, 59);
            this.comboBox_LegendsDocking.Name = "comboBox_LegendsDocking";
            this.comboBox_LegendsDocking.Size = new System.Drawing.Size(160, 20);
            this.comboBox_LegendsDocking.TabIndex = 17;
            this.comboBox_LegendsDocking.SelectedIndexChanged += new System.EventHandler(this.comboBox_LegendsDocking_SelectedIndexChanged);
            // 
            // UserC_Chaet_Legend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkBox_Legend_L0985);
            this.Name = "UserC_Chaet_Legend";
            this.Size = new System.Drawing.Size(342, 325);
            this.checkBox_Legend_L0985.ResumeLayout(false);
            this.checkBox_Legend_L0985.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_LegendStyle_L0989;
        private System.Windows.Forms.ComboBox comboBox_LegendStyle;
        private System.Windows.Forms.Label label_LegendsDocking_L0987;
        private System.Windows.Forms.ComboBox comboBox_LegendsDocking;
        private System.Windows.Forms.TextBox textBox_titleName;
        private System.Windows.Forms.Label label_titleName_L0990;
        private System.Windows.Forms.CheckBox checkBox_inside_L0986;
        private System.Windows.Forms.Label label_AncherStyle_L0988;
        private System.Windows.Forms.ComboBox comboBox_TitleAlignment;
        private System.Windows.Forms.Button button_titleFont_L0269;
        private MileRex.Component.CheckGroupBox checkBox_Legend_L0985;
    }
}
