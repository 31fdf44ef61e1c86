namespace MileRex
{
    partial class UserC_3D_Twirling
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
            this.button_position_L1076 = new System.Windows.Forms.Button();
            this.button_turn_L1077 = new System.Windows.Forms.Button();
            this.button_turnVertical_L1078 = new System.Windows.Forms.Button();
            this.button_review_L1079 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_position_L1076
            // 
            this.button_position_L1076.Location = new System.Drawing.Point(4, 3);
            this.button_position_L1076.Name = "button_position_L1076";
            this.button_position_L1076.Size = new System.Drawing.Size(60, 23);
            this.button_position_L1076.TabIndex = 0;
            this.button_position_L1076.Text = "方向";
            this.button_position_L1076.Click += new System.EventHandler(this.button_position_Click);
            // 
            // button_turn_L1077
            // 
            this.button_turn_L1077.Location = new System.Drawing.Point(70, 3);
            this.button_turn_L1077.Name = "button_turn_L1077";
            this.button_turn_L1077.Size = new System.Drawing.Size(60, 23);
            this.button_turn_L1077.TabIndex = 1;
            this.button_turn_L1077.Text = "正视";
            this.button_turn_L1077.Click += new System.EventHandler(this.button_turn_Click);
            // 
            // button_turnVertical_L1078
            // 
            this.button_turnVertical_L1078.Location = new System.Drawing.Point(136, 3);
            this.button_turnVertical_L1078.Name = "button_turnVertical_L1078";
            this.button_turnVertical_L1078.Size = new System.Drawing.Size(60, 23);
            this.button_turnVertical_L1078.TabIndex = 2;
            this.button_turnVertical_L1078.Text = "侧视";
            this.button_turnVertical_L1078.Click += new System.EventHandler(this.button_turnHorizontal_Click);
            // 
            // button_review_L1079
            // 
            this.button_review_L1079.Location = new System.Drawing.Point(202, 3);
            this.button_review_L1079.Name = "button_review_L1079";
            this.button_review_L1079.Size = new System.Drawing.Size(60, 23);
            this.button_review_L1079.TabIndex = 3;
            this.button_review_L1079.Text = "复位";
            this.button_review_L1079.Click += new System.EventHandler(this.button_review_Click);
            // 
            // UserC_3D_Twirling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_position_L1076);
            this.Controls.Add(this.button_turn_L1077);
            this.Controls.Add(this.button_turnVertical_L1078);
            this.Controls.Add(this.button_review_L1079);
            this.Name = "UserC_3D_Twirling";
            this.Size = new System.Drawing.Size(270, 30);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button button_position_L1076;
        private System.Windows.Forms.Button button_turn_L1077;
        private System.Windows.Forms.Button button_turnVertical_L1078;
        private System.Windows.Forms.Button button_review_L1079;
    }
}
